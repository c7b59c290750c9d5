/*
 * Binds a schema complex type made of a fixed sequence of children. KEY, ZWL_NAME, ZWL_ADRESSE and
 * ZWL_SITZ are required; ZWL_UNTERNEHMENSDAUER, ZWL_GESCHAEFTSZWEIG and ZWL_AUSLSITZ are optional;
 * any number of RECHTSTATSACHE entries may follow. Each child lives in a field of its own
 * generated type, and this class calls that type's decode or encode while it streams. decode
 * handles namespaces and attributes, then decodeContent walks the children in particleInfo order
 * and throws on a missing required child, a child out of order, or leftover elements.
 * encodeContent writes the children in the same order, wrapping each child's encode in start and
 * end tags. Getters for single children throw when the field is unset, and the list is created
 * lazily.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

  /** XMLSchema type ZWL_Gruendung_Typ */
  public class ZWL_Gruendung_Typ : XBComplexType {
    /// <summary>
    /// encode compares this schema name with the declared element type; xsi:type is written only
    /// when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_Gruendung_Typ");

    /// <summary>
    /// Entry i is the i-th child in schema order, and decodeContent checks entries 0 to 7 strictly
    /// in sequence. Reordering this array would reject valid documents.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_NAME"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_ADRESSE"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_UNTERNEHMENSDAUER"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_GESCHAEFTSZWEIG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_SITZ"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZWL_AUSLSITZ"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
    };

    /// <summary>
    /// decode sets this before it calls decodeContent. When it is true, decodeContent treats the
    /// element as childless and throws, because KEY is required.
    /// </summary>
    protected bool elementEmpty;

    /** Element kEY maps to type KEY_ZWL_Gruendung_Typ */
    protected KEY_ZWL_Gruendung_Typ kEY;

    /** Element zWL_NAME maps to type ZW_DKZ02_E_Typ */
    protected ZW_DKZ02_E_Typ zWL_NAME;

    /** Element zWL_ADRESSE maps to type DKZ03_E_Typ */
    protected DKZ03_E_Typ zWL_ADRESSE;

    /** Element zWL_UNTERNEHMENSDAUER maps to type DKZ04_E_Typ */
    protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;

    /** Element zWL_GESCHAEFTSZWEIG maps to type ZW_DKZ05_E_Typ */
    protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;

    /** Element zWL_SITZ maps to type DKZ06_E_Typ */
    protected DKZ06_E_Typ zWL_SITZ;

    /** Element zWL_AUSLSITZ maps to type DKZ17_E_Typ */
    protected DKZ17_E_Typ zWL_AUSLSITZ;

    /** Element rECHTSTATSACHE has max occurrences of infinity */
    protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Instead of returning null, this throws when the field is unset. Use isSetKEY to test without
    /// an exception; the KEY property getter behaves the same way.
    /// </summary>
    public KEY_ZWL_Gruendung_Typ getKEY() {
      if (kEY == null) {
        throw new XBException("field kEY not set");
      }
      return kEY;
    }

    public bool isSetKEY() {
      return kEY != null;
    }

    /// <summary>
    /// null is accepted, but it makes isSetKEY false and makes encodeContent throw at KEY.
    /// </summary>
    public void setKEY(KEY_ZWL_Gruendung_Typ value) {
      this.kEY = value;
    }

    /** Gets or sets element kEY */
    public KEY_ZWL_Gruendung_Typ KEY {
      get {
        if (kEY == null) {
          throw new XBException("field kEY not set");
        }
        return kEY;
      }
      set {
        this.kEY = value;
      }
    }

    /// <summary>
    /// Required child: encodeContent throws when this is null, and this getter throws as well.
    /// </summary>
    public ZW_DKZ02_E_Typ getZWL_NAME() {
      if (zWL_NAME == null) {
        throw new XBException("field zWL_NAME not set");
      }
      return zWL_NAME;
    }

    public bool isSetZWL_NAME() {
      return zWL_NAME != null;
    }

    public void setZWL_NAME(ZW_DKZ02_E_Typ value) {
      this.zWL_NAME = value;
    }

    /** Gets or sets element zWL_NAME */
    public ZW_DKZ02_E_Typ ZWL_NAME {
      get {
        if (zWL_NAME == null) {
          throw new XBException("field zWL_NAME not set");
        }
        return zWL_NAME;
      }
      set {
        this.zWL_NAME = value;
      }
    }

    /// <summary>
    /// Required child: if the field holds a subclass, its own xsi:type is written on encode.
    /// </summary>
    public DKZ03_E_Typ getZWL_ADRESSE() {
      if (zWL_ADRESSE == null) {
        throw new XBException("field zWL_ADRESSE not set");
      }
      return zWL_ADRESSE;
    }

    public bool isSetZWL_ADRESSE() {
      return zWL_ADRESSE != null;
    }

    public void setZWL_ADRESSE(DKZ03_E_Typ value) {
      this.zWL_ADRESSE = value;
    }

    /** Gets or sets element zWL_ADRESSE */
    public DKZ03_E_Typ ZWL_ADRESSE {
      get {
        if (zWL_ADRESSE == null) {
          throw new XBException("field zWL_ADRESSE not set");
        }
        return zWL_ADRESSE;
      }
      set {
        this.zWL_ADRESSE = value;
      }
    }

    /// <summary>
    /// The element is optional, yet this getter still throws when it is absent, so call
    /// isSetZWL_UNTERNEHMENSDAUER first. A null field is simply left out by encodeContent.
    /// </summary>
    public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
      if (zWL_UNTERNEHMENSDAUER == null) {
        throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
      }
      return zWL_UNTERNEHMENSDAUER;
    }

    public bool isSetZWL_UNTERNEHMENSDAUER() {
      return zWL_UNTERNEHMENSDAUER != null;
    }

    public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value) {
      this.zWL_UNTERNEHMENSDAUER = value;
    }

    /** Gets or sets element zWL_UNTERNEHMENSDAUER */
    public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
      get {
        if (zWL_UNTERNEHMENSDAUER == null) {
          throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
        }
        return zWL_UNTERNEHMENSDAUER;
      }
      set {
        this.zWL_UNTERNEHMENSDAUER = value;
      }
    }

    /// <summary>
    /// Optional child with the same throwing getter; when null, encodeContent writes nothing for
    /// it.
    /// </summary>
    public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
      if (zWL_GESCHAEFTSZWEIG == null) {
        throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
      }
      return zWL_GESCHAEFTSZWEIG;
    }

    public bool isSetZWL_GESCHAEFTSZWEIG() {
      return zWL_GESCHAEFTSZWEIG != null;
    }

    public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value) {
      this.zWL_GESCHAEFTSZWEIG = value;
    }

    /** Gets or sets element zWL_GESCHAEFTSZWEIG */
    public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
      get {
        if (zWL_GESCHAEFTSZWEIG == null) {
          throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
        }
        return zWL_GESCHAEFTSZWEIG;
      }
      set {
        this.zWL_GESCHAEFTSZWEIG = value;
      }
    }

    /// <summary>
    /// Required child: decodeContent throws if ZWL_SITZ does not come next after the optional
    /// children that precede it.
    /// </summary>
    public DKZ06_E_Typ getZWL_SITZ() {
      if (zWL_SITZ == null) {
        throw new XBException("field zWL_SITZ not set");
      }
      return zWL_SITZ;
    }

    public bool isSetZWL_SITZ() {
      return zWL_SITZ != null;
    }

    public void setZWL_SITZ(DKZ06_E_Typ value) {
      this.zWL_SITZ = value;
    }

    /** Gets or sets element zWL_SITZ */
    public DKZ06_E_Typ ZWL_SITZ {
      get {
        if (zWL_SITZ == null) {
          throw new XBException("field zWL_SITZ not set");
        }
        return zWL_SITZ;
      }
      set {
        this.zWL_SITZ = value;
      }
    }

    /// <summary>
    /// Optional child; check isSetZWL_AUSLSITZ before reading it.
    /// </summary>
    public DKZ17_E_Typ getZWL_AUSLSITZ() {
      if (zWL_AUSLSITZ == null) {
        throw new XBException("field zWL_AUSLSITZ not set");
      }
      return zWL_AUSLSITZ;
    }

    public bool isSetZWL_AUSLSITZ() {
      return zWL_AUSLSITZ != null;
    }

    public void setZWL_AUSLSITZ(DKZ17_E_Typ value) {
      this.zWL_AUSLSITZ = value;
    }

    /** Gets or sets element zWL_AUSLSITZ */
    public DKZ17_E_Typ ZWL_AUSLSITZ {
      get {
        if (zWL_AUSLSITZ == null) {
          throw new XBException("field zWL_AUSLSITZ not set");
        }
        return zWL_AUSLSITZ;
      }
      set {
        this.zWL_AUSLSITZ = value;
      }
    }

    /// <summary>
    /// An empty list is created on first access so callers can add to it directly. After that,
    /// isSetRECHTSTATSACHE is true even while the list is empty.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
      }    
      return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Resets the field to null. encodeContent writes no RECHTSTATSACHE elements for either null or
    /// an empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
      rECHTSTATSACHE = null;
    }

    /** Gets element rECHTSTATSACHE (max occurrences = infinity) */
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        }    
        return rECHTSTATSACHE;
      }
    }


    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// The type declares no attributes, so this returns false for every attribute and decode stores
    /// nothing.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Each step compares the current element with the next particleInfo entry. On a match it
    /// builds and decodes the child, moves to the next element and refreshes localName and
    /// namespaceURI. Required steps throw on a mismatch; optional steps let the same name through
    /// to the next check. For example, KEY, ZWL_NAME, ZWL_ADRESSE, ZWL_SITZ and two RECHTSTATSACHE
    /// entries: steps 3 and 4 are skipped, ZWL_SITZ matches, step 6 is skipped, the loop adds two
    /// items, more becomes false, and the method returns false.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try 
      {
        bool more;

        if (elementEmpty) {
          more = false;
        }
        else {
          // The result is used as whether a child element is available at the reader.
          more = XMLStreamHelper.moveToContentElement(reader);
        }

        if (more) {
          System.String localName = null, namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            kEY = new KEY_ZWL_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            // The child decodes itself from its own start tag, with isNilled false.
            kEY.decode(reader, xbContext, false, false);
            // When no further element exists, more becomes false and the names keep their old
            // values. Every later check tests more first, so those names are never matched.
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            else {
              throw new XBOccurrencesException(0, "kEY");
            }
          }
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
            zWL_NAME = new ZW_DKZ02_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_NAME.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            else {
              throw new XBOccurrencesException(0, "zWL_NAME");
            }
          }
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
            // createObject is given the xsi:type read from the element, so a derived type named in
            // the document can be decoded by its own class. KEY, ZWL_NAME, ZWL_GESCHAEFTSZWEIG and
            // RECHTSTATSACHE are always created as their declared class instead.
            zWL_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_ADRESSE.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            else {
              throw new XBOccurrencesException(0, "zWL_ADRESSE");
            }
          }
          // This child is optional, so a mismatch has no else branch and leaves the current
          // element for the next check.
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
            zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
            zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // ZWL_SITZ is required, so anything other than ZWL_SITZ at this point, after the
          // optional entries, throws.
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
            zWL_SITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_SITZ.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          else {
            if (more) {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            else {
              throw new XBOccurrencesException(0, "zWL_SITZ");
            }
          }
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName)) {
            zWL_AUSLSITZ = DKZ17_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            zWL_AUSLSITZ.decode(reader, xbContext, false, false);
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          int rECHTSTATSACHE_count = 0;
          // A fresh list replaces any earlier entries on every decode, so isSetRECHTSTATSACHE is
          // true afterwards even when no entries were read.
          rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
          if (more) {
            // The loop stops at the first element that does not match; the trailing check below
            // then reports that element.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName)) {
              RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_Value;
              rECHTSTATSACHE_Value = new RECHTSTATSACHE_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              rECHTSTATSACHE_Value.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(rECHTSTATSACHE_Value);
              rECHTSTATSACHE_count++;
              more = XMLStreamHelper.moveToContentElement(reader);
              // When the children run out, the loop exits with more false, so the trailing check
              // does not fire.
              if (!more) {
                break;
              }
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // With decodeAllContent, any leftover element throws, whether it is unknown or an
          // earlier child appearing out of order.
          if (decodeAllContent && more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          // An empty element, or one without child elements, fails here because KEY is required.
          throw new XBOccurrencesException(0);
        }
        return more;
      }
      catch (System.Xml.XmlException e) {
        // XML parser errors are rewrapped so that callers deal with a single exception type.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Children are written in particleInfo order. A null required field throws partway through,
    /// after the earlier children have already gone to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (kEY == null) {
        throw new XBException("field kEY not set");
      }
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // Passing null as the declared type means KEY never receives an xsi:type attribute.
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (zWL_NAME == null) {
        throw new XBException("field zWL_NAME not set");
      }
      encoder.encodeStartElement("ZWL_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      zWL_NAME.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (zWL_ADRESSE == null) {
        throw new XBException("field zWL_ADRESSE not set");
      }
      encoder.encodeStartElement("ZWL_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // The declared type is passed so that the child's encode, which compares it with its own
      // XSD_TYPE as encode below does, writes xsi:type only for a derived class.
      zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();

      if (zWL_UNTERNEHMENSDAUER != null) {
        encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }

      if (zWL_GESCHAEFTSZWEIG != null) {
        encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (zWL_SITZ == null) {
        throw new XBException("field zWL_SITZ not set");
      }
      encoder.encodeStartElement("ZWL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();

      if (zWL_AUSLSITZ != null) {
        encoder.encodeStartElement("ZWL_AUSLSITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_AUSLSITZ.encode(encoder, xbContext, DKZ17_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }

      // A null list and an empty list both produce no RECHTSTATSACHE elements; each item gets its
      // own start and end tags.
      if (rECHTSTATSACHE != null) {
        foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_Item in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          rECHTSTATSACHE_Item.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
    {
      base.decodeNamespaces(reader);
      // The flag is recorded before the attribute loop moves the reader onto attributes;
      // decodeContent relies on it.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
        String text = reader.Value;
        String ns = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        // Namespace declarations and xsi attributes are not passed on to decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) 
          continue;
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
      validateAttrs(null);

      // A nilled element must be empty, so its children are not decoded.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        // Passing true requires the child sequence to use up all of the element's content.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// The caller writes the element's start and end tags around this call, as encodeContent does
    /// for each child.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        // With ignoreContent, only xsi:nil="true" is written and every child is left out.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
