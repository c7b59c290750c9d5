/*
 * Maps a sequence of child elements in a fixed order: KEY and PER_NAME are required, PER_ADRESSE,
 * PER_AUSLAENDISCHESREGISTER and PER_JURISTISCH may each appear once, and any number of
 * RECHTSTATSACHE elements follow. decode reads namespaces and attributes, then decodeContent walks
 * the children strictly in sequence, matching the current element against the next particleInfo
 * entry and moving on after each match. encodeContent writes the children back in the same order
 * and skips optional ones that are null. Getters of single-valued fields throw when the field is
 * unset, while the list getter creates an empty list on first use. elementEmpty is set by decode
 * and read by decodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// <br/><b>Declaration :</b><pre>
  ///
  ///     &lt;element type="tns:PER_Gruendung_Typ" name="PER_Gruendung" xmlns="http://www.w3.org/2001/XMLSchema"/&gt;
  ///
  ///
  /// </pre>
  /// </summary>
  public class PER_Gruendung_Typ : XBComplexType
  {
    public static readonly XBQualifiedName
      XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_Gruendung_Typ");

    /// <summary>
    /// Entries follow the schema sequence order, and decodeContent refers to them by index 0 to 5.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_NAME"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_ADRESSE"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_AUSLAENDISCHESREGISTER"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_JURISTISCH"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    /// <summary>
    /// True when the start tag was self-closing; decode sets it before decodeContent reads it.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// kEY and pER_NAME are required for encoding; the three optional fields below mean "absent"
    /// when null.
    /// </summary>
    protected KEY_PER_Gruendung_Typ kEY;
    protected PE_DKZ02_E_Typ pER_NAME;
    protected DKZ03_E_Typ pER_ADRESSE;
    protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;
    protected PE_DKZ09_E_Typ pER_JURISTISCH;
    /// <summary>
    /// Null until first accessed or decoded; decodeContent always replaces it with a new list, even
    /// when no items are present.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /// <summary>
    /// Throws rather than returning null; isSetKEY tells whether a value is present.
    /// </summary>
    public KEY_PER_Gruendung_Typ getKEY()
    {
      if (null == kEY) {
        throw new XBException("field kEY not set");
      }

      return kEY;
    }

    public bool isSetKEY()
    {
      return null != kEY;
    }

    public void setKEY(KEY_PER_Gruendung_Typ
        value)
    {
      kEY = value;
    }

    /// <summary>
    /// Same check and storage as getKEY and setKEY.
    /// </summary>
    public KEY_PER_Gruendung_Typ KEY
    {
    get {
      if (null == kEY) {
        throw new XBException("field kEY not set");
      }

      return kEY;
    }
    set {
      kEY = value;
    }
    }

    /// <summary>
    /// Throws when unset, because PER_NAME is required in the sequence.
    /// </summary>
    public PE_DKZ02_E_Typ getPER_NAME()
    {
      if (null == pER_NAME) {
        throw new XBException("field pER_NAME not set");
      }

      return pER_NAME;
    }

    public bool isSetPER_NAME()
    {
      return null != pER_NAME;
    }

    public void setPER_NAME(PE_DKZ02_E_Typ
        value)
    {
      pER_NAME = value;
    }

    /// <summary>
    /// Property form of getPER_NAME and setPER_NAME, with the same null check.
    /// </summary>
    public PE_DKZ02_E_Typ PER_NAME
    {
    get {
      if (null == pER_NAME) {
        throw new XBException("field pER_NAME not set");
      }

      return pER_NAME;
    }
    set {
      pER_NAME = value;
    }
    }

    /// <summary>
    /// Optional element; a null value here means PER_ADRESSE is absent.
    /// </summary>
    public DKZ03_E_Typ getPER_ADRESSE()
    {
      if (null == pER_ADRESSE) {
        throw new XBException("field pER_ADRESSE not set");
      }

      return pER_ADRESSE;
    }

    public bool isSetPER_ADRESSE()
    {
      return null != pER_ADRESSE;
    }

    public void setPER_ADRESSE(DKZ03_E_Typ
        value)
    {
      pER_ADRESSE = value;
    }

    /// <summary>
    /// Property form of getPER_ADRESSE and setPER_ADRESSE, with the same null check.
    /// </summary>
    public DKZ03_E_Typ PER_ADRESSE
    {
    get {
      if (null == pER_ADRESSE) {
        throw new XBException("field pER_ADRESSE not set");
      }

      return pER_ADRESSE;
    }
    set {
      pER_ADRESSE = value;
    }
    }

    /// <summary>
    /// Optional element; null means it is absent and encodeContent skips it.
    /// </summary>
    public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER()
    {
      if (null == pER_AUSLAENDISCHESREGISTER) {
        throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
      }

      return pER_AUSLAENDISCHESREGISTER;
    }

    public bool isSetPER_AUSLAENDISCHESREGISTER()
    {
      return null != pER_AUSLAENDISCHESREGISTER;
    }

    public void setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ
        value)
    {
      pER_AUSLAENDISCHESREGISTER = value;
    }

    /// <summary>
    /// Property form of getPER_AUSLAENDISCHESREGISTER and setPER_AUSLAENDISCHESREGISTER, with the
    /// same null check.
    /// </summary>
    public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER
    {
    get {
      if (null == pER_AUSLAENDISCHESREGISTER) {
        throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
      }

      return pER_AUSLAENDISCHESREGISTER;
    }
    set {
      pER_AUSLAENDISCHESREGISTER = value;
    }
    }

    /// <summary>
    /// Optional element; null means it is absent and encodeContent skips it.
    /// </summary>
    public PE_DKZ09_E_Typ getPER_JURISTISCH()
    {
      if (null == pER_JURISTISCH) {
        throw new XBException("field pER_JURISTISCH not set");
      }

      return pER_JURISTISCH;
    }

    public bool isSetPER_JURISTISCH()
    {
      return null != pER_JURISTISCH;
    }

    public void setPER_JURISTISCH(PE_DKZ09_E_Typ
        value)
    {
      pER_JURISTISCH = value;
    }

    /// <summary>
    /// Property form of getPER_JURISTISCH and setPER_JURISTISCH, with the same null check.
    /// </summary>
    public PE_DKZ09_E_Typ PER_JURISTISCH
    {
    get {
      if (null == pER_JURISTISCH) {
        throw new XBException("field pER_JURISTISCH not set");
      }

      return pER_JURISTISCH;
    }
    set {
      pER_JURISTISCH = value;
    }
    }

    /// <summary>
    /// Creates the list on first use so that callers can Add to it directly; as a result,
    /// isSetRECHTSTATSACHE returns true afterwards.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
      if (null == rECHTSTATSACHE) {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      }

      return rECHTSTATSACHE;
    }

    /// <summary>
    /// True as soon as a list exists, even an empty one.
    /// </summary>
    public bool isSetRECHTSTATSACHE()
    {
      return null != rECHTSTATSACHE;
    }

    /// <summary>
    /// A null list and an empty list both lead encodeContent to write no RECHTSTATSACHE elements.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
      rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Has no setter, so items are changed through the returned list.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
    get {
      if (null == rECHTSTATSACHE) {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      }

      return rECHTSTATSACHE;
    }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name,
        String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
        bool decodeAllContent)
    {
      /* Work variables for maintaining state */
      try {
        // A self-closing element gives more == false and throws at once, because KEY is required.
        bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
        String localName = null;
        String nsURI = null;

        if (more) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        } else {
          throw new XBOccurrencesException(0);
        }
        // KEY must be the first child; any other first element throws
        // XBUnexpectedElementException.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName)) {
          /*
           * Decode element 'KEY', type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:KEY_PER_Gruendung_Typ"
           */
          kEY = new KEY_PER_Gruendung_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          kEY.decode(reader, xbContext, false, false);

          // After each child, the reader moves to the next content, and the name variables are
          // refreshed only if another element follows.
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        } else {
          if (more) {
            throw new XBUnexpectedElementException(nsURI, localName);
          } else {
            throw new XBOccurrencesException(0, "kEY");
          }
        }
        // PER_NAME must come directly after KEY; for example, KEY followed by PER_ADRESSE throws
        // naming PER_ADRESSE.
        if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName)) {
          /*
           * Decode element 'PER_NAME', type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:PE_DKZ02_E_Typ"
           */
          pER_NAME = new PE_DKZ02_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_NAME.decode(reader, xbContext, false, false);

          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        } else {
          if (more) {
            throw new XBUnexpectedElementException(nsURI, localName);
          } else {
            throw new XBOccurrencesException(0, "pER_NAME");
          }
        }
        /* [MinOccurs=0, MaxOccurs=1] */
        if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName)) {
          /*
           * Decode element 'PER_ADRESSE', generic type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:DKZ03_E_Typ"
           */
          pER_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          // pER_ADRESSE is built by DKZ03_E_Typ.createObject from the element's xsi:type, and
          // schema location attributes are read before it decodes.
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_ADRESSE.decode(reader, xbContext, false, false);

          // When an optional element does not match, nothing moves and the same current element is
          // tested against the next particle.
          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        /* [MinOccurs=0, MaxOccurs=1] */
        if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsURI, localName)) {
          /*
           * Decode element 'PER_AUSLAENDISCHESREGISTER', type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:PE_DKZ06_E_Typ"
           */
          pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
          // Optional: if the current element is not PER_AUSLAENDISCHESREGISTER, the field keeps
          // its earlier value and decoding goes on with the next particle.
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);

          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        /* [MinOccurs=0, MaxOccurs=1] */
        if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nsURI, localName)) {
          /*
           * Decode element 'PER_JURISTISCH', type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:PE_DKZ09_E_Typ"
           */
          pER_JURISTISCH = new PE_DKZ09_E_Typ();
          // Optional: if the current element is not PER_JURISTISCH, the field keeps its earlier
          // value and decoding goes on to the RECHTSTATSACHE loop.
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_JURISTISCH.decode(reader, xbContext, false, false);

          more = XMLStreamHelper.moveToContentElement(reader);
          if (more) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        /* [MinOccurs=0, MaxOccurs=*] */
        int indexRECHTSTATSACHE = 0;
        // A new list on every decode, so decoding the same object again does not keep items from
        // an earlier decode.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        if (more) {
          // Collects consecutive RECHTSTATSACHE elements; for example, three in a row give a list
          // of three, and the first element with another name ends the loop and is left for the
          // check below.
          while (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], nsURI, localName)) {
            /*
             * Decode element 'RECHTSTATSACHE', type "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:RECHTSTATSACHE_Gruendung_Typ"
             */
            RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_item_ = new RECHTSTATSACHE_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            rECHTSTATSACHE_item_.decode(reader, xbContext, false, false);
            /* element item */
            rECHTSTATSACHE.Add(rECHTSTATSACHE_item_);
            indexRECHTSTATSACHE++;
            more = XMLStreamHelper.moveToContentElement(reader);
            // Stops at the end of content so that names are not read from the closing node.
            if (!more) break;
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        // decode passes true, so an element left over after the sequence, such as a second KEY
        // after the RECHTSTATSACHE items, is rejected.
        if (decodeAllContent & more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return more;

      } catch (XmlException xbe) {
        // XML parse errors are rethrown as XBException with the original as the inner exception.
        throw new XBException(xbe.ToString(), xbe);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

      // Required fields are checked one at a time as they are written, so a missing PER_NAME
      // throws after KEY has already been written to the encoder.
      if (null == kEY) {
        throw new XBException("field kEY not set");
      }
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI,
          _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (null == pER_NAME) {
        throw new XBException("field pER_NAME not set");
      }
      encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI,
          _FdbTypen.NS_PREFIX);
      pER_NAME.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (null != pER_ADRESSE) {
        encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
        // Only PER_ADRESSE passes a declared type, DKZ03_E_Typ.XSD_TYPE, which its own encode can
        // compare against; the other children receive null.
        pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }

      if (null != pER_AUSLAENDISCHESREGISTER) {
        encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
        pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (null != pER_JURISTISCH) {
        encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI,
            _FdbTypen.NS_PREFIX);
        pER_JURISTISCH.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      // Items are written in list order, each wrapped in its own RECHTSTATSACHE element.
      if (null != rECHTSTATSACHE) {
        foreach (RECHTSTATSACHE_Gruendung_Typ
            obj in rECHTSTATSACHE) {

          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI,
              _FdbTypen.NS_PREFIX);
          obj.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext,
        bool isNilled, bool hasDefault)
    {
      // Namespace declarations are read on the start tag, before the attribute loop moves the
      // reader.
      base.decodeNamespaces(reader);

      bool[] attrPresenceFlags = null;

      // Read before MoveToFirstAttribute, since the self-closing state is no longer reported once
      // the reader is on an attribute.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute();
          more; more = reader.MoveToNextAttribute()) {
        String value = reader.Value;
        String nsURI = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

        // Attributes in the xsi and xmlns namespaces are skipped; every other attribute goes to
        // decodeAttr.
        if (0 != nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")
            && 0 != nsURI.CompareTo("http://www.w3.org/2000/xmlns/")) {
          decodeAttr(localName, nsURI, prefix,
              value, attrPresenceFlags, xbContext);
        }
      }
      validateAttrs(attrPresenceFlags);

      if (isNilled) {
        // A nil element must be empty, so none of the child fields are decoded.
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {

      base.encodeNamespaces(encoder);

      // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
      if (null != elemDeclType && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      // ignoreContent replaces all child elements with xsi:nil="true".
      if (ignoreContent) {
        encoder.encodeAttr("nil",
            "http://www.w3.org/2001/XMLSchema-instance",
            "xsi", "true");
      } else { encodeContent(encoder, xbContext); }
    }

  }

}
