/*
 * Reads and writes the first alternative of ZWL_Typ_2. It is a sequence of six optional elements,
 * ZWL_NAME, ZWL_ADRESSE, ZWL_UNTERNEHMENSDAUER, ZWL_GESCHAEFTSZWEIG, ZWL_SITZ and ZWL_AUSLSITZ,
 * which must come in that order, each at most once. ZWL_Typ_2 calls acceptsElem to learn whether
 * the current element belongs here, then calls decode, which reads whichever of the six follow in
 * order and stops at the first name that does not fit. A field stays null when its element is
 * absent; its isSet method reports this and its getters throw XBException. encode writes the
 * non-null fields back in the same order.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

  public class ZWL_Typ_3 {

    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ_3");

    /// <summary>
    /// Names by index in the order decode expects them: 0 is ZWL_NAME through 5, which is
    /// ZWL_AUSLSITZ. Both acceptsElem and decode index into this array.
    /// </summary>
    protected static object[] particleInfo =
      new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_AUSLSITZ") } ;

    protected bool elementEmpty;

    /// <summary>
    /// ZWL_NAME and ZWL_GESCHAEFTSZWEIG are built by direct construction and encoded with no
    /// declared type. The other four are built through createObject from the element's xsi:type and
    /// encoded with their declared XSD_TYPE.
    /// </summary>
    protected ZW_DKZ02_E_Typ zWL_NAME;
    protected DKZ03_E_Typ zWL_ADRESSE;
    protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
    protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
    protected DKZ06_E_Typ zWL_SITZ;
    protected DKZ17_E_Typ zWL_AUSLSITZ;

    /// <summary>
    /// Ignores order: it is true when the name matches any of the six. So ZWL_Typ_2 enters this
    /// group even when the first element present is, for example, ZWL_SITZ.
    /// </summary>
    public static bool acceptsElem(String elemNs, String elemLocalName) 
    {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNs, elemLocalName)) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Throws instead of returning null, so callers should check isSetZWL_NAME first, because the
    /// element is optional.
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
      zWL_NAME = value;
    }

    /// <summary>
    /// Property form of getZWL_NAME and setZWL_NAME, with the same throw while the field is null;
    /// assigning null makes encode leave ZWL_NAME out.
    /// </summary>
    public ZW_DKZ02_E_Typ ZWL_NAME {
      get {
        if (zWL_NAME == null) {
          throw new XBException("field zWL_NAME not set");
        }
        return zWL_NAME;
      }
      
      set {
        zWL_NAME = value;
      }
    }

    public DKZ03_E_Typ getZWL_ADRESSE() {
      if (zWL_ADRESSE == null) {
        throw new XBException("field zWL_ADRESSE not set");
      }
      return zWL_ADRESSE;
    }

    public bool isSetZWL_ADRESSE() {
      return zWL_ADRESSE != null;
    }

    /// <summary>
    /// The value may be any DKZ03_E_Typ instance; encode passes DKZ03_E_Typ.XSD_TYPE as its
    /// declared type.
    /// </summary>
    public void setZWL_ADRESSE(DKZ03_E_Typ value) {
      zWL_ADRESSE = value;
    }

    public DKZ03_E_Typ ZWL_ADRESSE {
      get {
        if (zWL_ADRESSE == null) {
          throw new XBException("field zWL_ADRESSE not set");
        }
        return zWL_ADRESSE;
      }
      
      set {
        zWL_ADRESSE = value;
      }
    }

    public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
      if (zWL_UNTERNEHMENSDAUER == null) {
        throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
      }
      return zWL_UNTERNEHMENSDAUER;
    }

    public bool isSetZWL_UNTERNEHMENSDAUER() {
      return zWL_UNTERNEHMENSDAUER != null;
    }

    /// <summary>
    /// encode passes DKZ04_E_Typ.XSD_TYPE as the declared type for this value; setting null leaves
    /// ZWL_UNTERNEHMENSDAUER out.
    /// </summary>
    public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value) {
      zWL_UNTERNEHMENSDAUER = value;
    }

    public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
      get {
        if (zWL_UNTERNEHMENSDAUER == null) {
          throw new XBException("field zWL_UNTERNEHMENSDAUER not set");
        }
        return zWL_UNTERNEHMENSDAUER;
      }
      
      set {
        zWL_UNTERNEHMENSDAUER = value;
      }
    }

    public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
      if (zWL_GESCHAEFTSZWEIG == null) {
        throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
      }
      return zWL_GESCHAEFTSZWEIG;
    }

    public bool isSetZWL_GESCHAEFTSZWEIG() {
      return zWL_GESCHAEFTSZWEIG != null;
    }

    /// <summary>
    /// Encoded with a null declared type, the same as ZWL_NAME.
    /// </summary>
    public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value) {
      zWL_GESCHAEFTSZWEIG = value;
    }

    public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
      get {
        if (zWL_GESCHAEFTSZWEIG == null) {
          throw new XBException("field zWL_GESCHAEFTSZWEIG not set");
        }
        return zWL_GESCHAEFTSZWEIG;
      }
      
      set {
        zWL_GESCHAEFTSZWEIG = value;
      }
    }

    public DKZ06_E_Typ getZWL_SITZ() {
      if (zWL_SITZ == null) {
        throw new XBException("field zWL_SITZ not set");
      }
      return zWL_SITZ;
    }

    public bool isSetZWL_SITZ() {
      return zWL_SITZ != null;
    }

    /// <summary>
    /// encode passes DKZ06_E_Typ.XSD_TYPE as the declared type for this value.
    /// </summary>
    public void setZWL_SITZ(DKZ06_E_Typ value) {
      zWL_SITZ = value;
    }

    public DKZ06_E_Typ ZWL_SITZ {
      get {
        if (zWL_SITZ == null) {
          throw new XBException("field zWL_SITZ not set");
        }
        return zWL_SITZ;
      }
      
      set {
        zWL_SITZ = value;
      }
    }

    public DKZ17_E_Typ getZWL_AUSLSITZ() {
      if (zWL_AUSLSITZ == null) {
        throw new XBException("field zWL_AUSLSITZ not set");
      }
      return zWL_AUSLSITZ;
    }

    public bool isSetZWL_AUSLSITZ() {
      return zWL_AUSLSITZ != null;
    }

    /// <summary>
    /// encode passes DKZ17_E_Typ.XSD_TYPE as the declared type for this value; this is the last
    /// element written.
    /// </summary>
    public void setZWL_AUSLSITZ(DKZ17_E_Typ value) {
      zWL_AUSLSITZ = value;
    }

    public DKZ17_E_Typ ZWL_AUSLSITZ {
      get {
        if (zWL_AUSLSITZ == null) {
          throw new XBException("field zWL_AUSLSITZ not set");
        }
        return zWL_AUSLSITZ;
      }
      
      set {
        zWL_AUSLSITZ = value;
      }
    }

    /// <summary>
    /// The reader must sit on an element start that acceptsElem accepted, which is why havePeeked
    /// starts as true. Each step reads its element only when the current name matches, then moves
    /// on. Once havePeeked is false, the content has ended and all later steps are skipped.
    /// Example: ZWL_ADRESSE followed by ZWL_SITZ fills those two fields and leaves the other four
    /// null.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) 
    {
      try {
        bool havePeeked = false;
        String localName = null, nsUri = null;
        localName = reader.LocalName;
        nsUri = reader.NamespaceURI;
        havePeeked = true;
        // After each match the current name is refreshed. A name that repeats or comes out of
        // order, such as ZWL_NAME after ZWL_SITZ, matches no later step and is left for the
        // caller, where ZWL_Typ rejects it.
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
          zWL_NAME = new ZW_DKZ02_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_NAME.decode(reader, xbContext, false, false);
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
          if (havePeeked) {
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
          // createObject receives the xsi:type read from the current element, so the concrete
          // object is chosen before its content is read.
          zWL_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_ADRESSE.decode(reader, xbContext, false, false);
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
          if (havePeeked) {
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
          zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
          if (havePeeked) {
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        // Built directly, unlike the createObject steps, so no xsi:type is read here to choose the
        // class.
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
          zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
          if (havePeeked) {
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName)) {
          zWL_SITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_SITZ.decode(reader, xbContext, false, false);
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
          if (havePeeked) {
            localName = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        // Last step: the move still leaves the reader on the next sibling or at the end of the
        // content, which ZWL_Typ then checks with isEndContent. Its return value is not needed
        // because no step follows.
        if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName)) {
          zWL_AUSLSITZ = DKZ17_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          xbContext.decodeSchemaLocationAttrs(reader);
          zWL_AUSLSITZ.decode(reader, xbContext, false, false);
          XMLStreamHelper.moveToContentElement(reader);
        }
      }
      catch(XmlException e) {
        // Wraps reader-level XML errors in XBException so callers deal with a single exception
        // type.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes each non-null field as its named element, in decode's order, so the output reads back
    /// into the same fields. With all six null, nothing is written, even though ZWL_Typ_2 still
    /// reports this alternative as chosen.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) 
    {
      if (zWL_NAME != null) {
        encoder.encodeStartElement("ZWL_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_NAME.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (zWL_ADRESSE != null) {
        encoder.encodeStartElement("ZWL_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // The declared type is passed only for the four fields built through createObject;
        // ZWL_NAME and ZWL_GESCHAEFTSZWEIG pass null.
        zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }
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
      if (zWL_SITZ != null) {
        encoder.encodeStartElement("ZWL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }
      if (zWL_AUSLSITZ != null) {
        encoder.encodeStartElement("ZWL_AUSLSITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        zWL_AUSLSITZ.encode(encoder, xbContext, DKZ17_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }
    }
  } // ZWL_Typ_3
} // Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
