/*
 * Binds one schema element to an object with a required KEY child, a required FUN_FUNKTIONSDATEN
 * child and any number of RECHTSTATSACHE children, in that order. decode records whether the
 * element is empty and passes each attribute outside the xsi and xmlns namespaces to decodeAttr.
 * It then either asserts that a nilled element is empty or lets decodeContent walk the children in
 * schema order, handing each one to the child type's own decode. encode mirrors this with
 * namespaces, an optional xsi:type, attributes, and then either xsi:nil or encodeContent.
 * elementEmpty is the state decode leaves for decodeContent, so decodeContent depends on decode
 * having set it.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
using com.objsys.xbinder.runtime;

public class FUN_SR_Gruendung_Typ : XBComplexType
{
    #region Static Final Attributes
    
    /// <summary>
    /// Qualified name of this complex type; encode compares it with the declared element type and
    /// writes xsi:type only when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_SR_Gruendung_Typ");
    
    #endregion
    
    #region Particle Info
    
    /// <summary>
    /// Expected child names by position: decodeContent matches index 0 for KEY, 1 for
    /// FUN_FUNKTIONSDATEN and 2 for each repeated RECHTSTATSACHE, so reordering this array changes
    /// which child is accepted at each step.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
    };
    
    #endregion
    
    #region Member Variables
    
    /// <summary>
    /// Set by decode while the reader is on the start tag; when true, decodeContent does not
    /// advance into content and reports the required children as missing.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Gruendung_Typ kEY;
    protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;
    /// <summary>
    /// Null means unset; the property and getRECHTSTATSACHE create an empty list on first access,
    /// and decodeContent replaces it with a fresh list once both required children have been
    /// decoded.
    /// </summary>
    protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
    #endregion
    
    #region Accessor Methods
    
    /// <summary>
    /// The getter throws XBException instead of returning null when nothing was set or decoded, so
    /// test with isSetKEY first; the setter accepts null, which makes the next read and
    /// encodeContent throw.
    /// </summary>
    public KEY_FUN_Gruendung_Typ KEY {
      get
      {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
      }
      set
      {
        kEY = value;
      }
    }
    
    public KEY_FUN_Gruendung_Typ getKEY() {
        if (kEY == null) {
            throw new XBException("field kEY not set");
        }
        return kEY;
    }
    
    public bool isSetKEY() {
        return kEY != null;
    }
    
    public void setKEY(KEY_FUN_Gruendung_Typ value) {
        kEY = value;
    }
    
    
    public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN {
      get
      {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
      }
      set
      {
        fUN_FUNKTIONSDATEN = value;
      }
    }
    
    public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN() {
        if (fUN_FUNKTIONSDATEN == null) {
            throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
    }
    
    public bool isSetFUN_FUNKTIONSDATEN() {
        return fUN_FUNKTIONSDATEN != null;
    }
    
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value) {
        fUN_FUNKTIONSDATEN = value;
    }
    
    
    /// <summary>
    /// Read-only property whose list is created empty on first read, so merely reading it makes
    /// isSetRECHTSTATSACHE return true; entries are added through the returned list.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
      get
      {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }
    
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
    }
    
    public bool isSetRECHTSTATSACHE() {
        return rECHTSTATSACHE != null;
    }
    
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    }
    
    #endregion
    
    #region Validate Methods
    
    /*
     * Validation for attributes
     */
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    #endregion
    #region Decode Methods
    
    /// <summary>
    /// This type declares no attributes, so each attribute decode forwards here is not stored, and
    /// decode does not look at the returned value.
    /// </summary>
    protected virtual bool decodeAttr(string name, String ns,
                                      String prefix, String text,
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext) {
        return false;

    }
    
    /*
     * Decode the start, end and content of an element.
     */
    protected virtual bool decodeContent(XmlTextReader reader,
                                         XBContext xbContext,
                                         bool decodeAllContent) {
        try {
            bool xbMoreXMLEvents;
            // An empty element such as <X/> yields no child events, so the required KEY counts as
            // missing and the outer else throws XBOccurrencesException.
            if (elementEmpty) {
                xbMoreXMLEvents = false;
            }
            else {
                xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
            }
            if (xbMoreXMLEvents) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (xbMoreXMLEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)
                ) {
                    kEY = new KEY_FUN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kEY.decode(reader, xbContext, false, false);
                    // Steps past the finished child to the next start element; names are refreshed
                    // only while events remain, and every later match also tests xbMoreXMLEvents
                    // so stale names are not matched.
                    xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                    if (xbMoreXMLEvents) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (xbMoreXMLEvents) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "kEY");
                    }
                }
                // FUN_FUNKTIONSDATEN must come directly after KEY; if the content ends here zero
                // occurrences are reported, otherwise the unexpected element is named.
                if (xbMoreXMLEvents && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)
                ) {
                    fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                    xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                    if (xbMoreXMLEvents) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (xbMoreXMLEvents) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else {
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                }
                int _rECHTSTATSACHE_Count = 0;
                // Zero or more entries follow: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE,
                // RECHTSTATSACHE gives a list of two, and with no trailing entries the list is
                // empty but not null.
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                if (xbMoreXMLEvents) {
                    // The condition re-tests the current name after each entry; the increment
                    // clause reloads the name from the reader, which moveToContentElement has
                    // already advanced.
                    for ( ; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName); localName = reader.LocalName, namespaceURI = reader.NamespaceURI) {
                        RECHTSTATSACHE_Gruendung_Typ _valueRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _valueRECHTSTATSACHE.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(_valueRECHTSTATSACHE);
                        _rECHTSTATSACHE_Count = _rECHTSTATSACHE_Count + 1;
                        xbMoreXMLEvents = XMLStreamHelper.moveToContentElement(reader);
                        if (! xbMoreXMLEvents) {
                            break;
                        }
                    }
                }
            // With decodeAllContent true, as decode always passes, any element left after the last
            // RECHTSTATSACHE, such as an unknown or out-of-order child, is an error.
            if (decodeAllContent & xbMoreXMLEvents) {
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        }
        else {
            throw new XBOccurrencesException(0);
        }
            return xbMoreXMLEvents;
        }
        catch (XmlException xmlEx) {
            throw new XBException(xmlEx.ToString(), xmlEx);
        }
    }
    
    #endregion
    #region Encode Methods
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /*
     * Encode the content of an element.
     */
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Required children are checked in output order, so a missing KEY throws before this content
      // is started, while a missing FUN_FUNKTIONSDATEN throws after KEY has already been written.
      if (kEY == null) {
        throw new XBException("field kEY not set");
      }
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (fUN_FUNKTIONSDATEN == null) {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }
      encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      // A null list and an empty list both produce no RECHTSTATSACHE elements; each entry gets its
      // own start and end tag in list order.
      if (rECHTSTATSACHE != null) {
          foreach (RECHTSTATSACHE_Gruendung_Typ _tmpValue in rECHTSTATSACHE) {
            encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          _tmpValue.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
          }
      }
    }
    
    #endregion
    #region Coding Methods
    
    /// <summary>
    /// Expects the reader on this element's start tag, where namespaces and the empty check are
    /// taken before attribute navigation moves the reader onto attributes.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
        // Decode XML attributes
        for (bool xbMoreAttrs = reader.MoveToFirstAttribute(); xbMoreAttrs; xbMoreAttrs = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String namespaceURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefix = reader.Prefix;
            
            // Skip over schemaLocation and namespace declaration attributes
            if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                // Call virtual decode attribute method
                decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
            }
        }
        validateAttrs(null);
        // For a nilled element only emptiness is asserted and no field is assigned, so values
        // already held by this object remain.
        if (isNilled) 
            XMLStreamHelper.assertEmptyElement(reader);
        else 
            decodeContent(reader, xbContext, true);
    }
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when the caller names a declared type that differs from this
        // one; a null or equal type writes nothing.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // ignoreContent writes xsi:nil="true" in place of the children; it follows encodeAttrs
        // because all attributes belong to the still-open start tag.
        if (ignoreContent)
            encoder.encodeAttr("nil",
                "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        else
            encodeContent(encoder, xbContext);
    }
    #endregion
}

} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
