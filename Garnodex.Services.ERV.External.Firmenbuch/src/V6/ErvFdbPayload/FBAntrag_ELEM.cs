/*
 * Converts the enclosing FBAntrag_ELEM element, which holds exactly two required children in
 * order: Einschreiter, then Antragsdaten. decode records namespaces, the empty-element state and
 * attributes (which are ignored), then decodeContent matches each child against particleInfo and
 * hands its subtree to the child type's own decode. encodeContent throws if either child is null
 * and otherwise has each child write itself inside its own start and end tags.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload {
public class FBAntrag_ELEM : XBComplexType {

    /// <summary>
    /// Throws XBException while unset, so call isSetEinschreiter first when the child may be
    /// missing.
    /// </summary>
    public EinschreiterTyp getEinschreiter() {
        if (einschreiter == null) {
            throw new XBException("field einschreiter not set");
        }
        return einschreiter;
    }
    public bool isSetEinschreiter() {
        return einschreiter != null;
    }
    public void setEinschreiter(EinschreiterTyp value) {
        einschreiter = value;
    }
    public EinschreiterTyp Einschreiter {
        get {
            if (einschreiter == null) {
                throw new XBException("field einschreiter not set");
            }
            return einschreiter;
        }
        set {
            einschreiter = value;
        }
    }
    public AntragsdatenTyp getAntragsdaten() {
        if (antragsdaten == null) {
            throw new XBException("field antragsdaten not set");
        }
        return antragsdaten;
    }
    public bool isSetAntragsdaten() {
        return antragsdaten != null;
    }
    public void setAntragsdaten(AntragsdatenTyp value) {
        antragsdaten = value;
    }
    public AntragsdatenTyp Antragsdaten {
        get {
            if (antragsdaten == null) {
                throw new XBException("field antragsdaten not set");
            }
            return antragsdaten;
        }
        set {
            antragsdaten = value;
        }
    }

    
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    
    /// <summary>
    /// Unlike AntragsdatenTyp, both slots are required, so a mismatch at either slot throws instead
    /// of moving on to the next slot.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool particlePresent;
            if (elementEmpty) {
                particlePresent = false;
            }
            else {
                particlePresent = XMLStreamHelper.moveToContentElement(reader);
            }
            if (particlePresent) {
                String elemName = null;
                String elemNS = null;
                elemName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName)) {
                        // A fresh EinschreiterTyp is created for each decode, so any earlier value
                        // is replaced.
                        einschreiter = new EinschreiterTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        einschreiter.decode(reader, xbContext, false, false);
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                        if (particlePresent) {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (particlePresent) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "einschreiter");
                        }
                    }
                }
                if (particlePresent) {
                    if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName)) {
                        // Antragsdaten decodes its own children through
                        // AntragsdatenTyp.decodeContent before control returns here.
                        antragsdaten = new AntragsdatenTyp();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        antragsdaten.decode(reader, xbContext, false, false);
                        particlePresent = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else {
                        if (particlePresent) {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "antragsdaten");
                        }
                    }
                }
                else {
                    // Reached when no element follows Einschreiter, so Antragsdaten is reported as
                    // missing.
                    throw new XBOccurrencesException(0, "antragsdaten");
                }
                // decode passes true, so a third child element after Antragsdaten raises
                // XBUnexpectedElementException.
                if (decodeAllContent & particlePresent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            else {
                throw new XBOccurrencesException(0);
            }

            return particlePresent;
        }
        catch ( XmlException xe ) {
            throw new XBException(xe.ToString(), xe);
        }
    }

    /// <summary>
    /// Both children are checked before each is written. A null Antragsdaten throws only after
    /// Einschreiter has already been written to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

            if (einschreiter == null) {
                throw new XBException("field einschreiter not set");
            }
            encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
            einschreiter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        if (antragsdaten == null) {
            throw new XBException("field antragsdaten not set");
        }
        encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
        antragsdaten.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }

    // Decode sets namespace declarations in the reader's underlying XBXMLEncoder
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // Same sequence as AntragsdatenTyp.decode: the empty state is taken before the
            // attribute loop moves the reader off the element.
            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool hasAttrs = reader.MoveToFirstAttribute();
            while (hasAttrs) {
                String attrText = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                }
                hasAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);

            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // Decoding cascades from here into EinschreiterTyp and AntragsdatenTyp.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Child encoders are called with a null declared type, so they never add xsi:type.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }              

            encodeAttrs(encoder, xbContext);

            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            
            encodeContent(encoder, xbContext);
        }
        
  
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag_ELEM");

    /// <summary>
    /// Set in decode and consumed in decodeContent; an empty element ends in
    /// XBOccurrencesException.
    /// </summary>
    protected bool elementEmpty;

    protected EinschreiterTyp einschreiter;
    protected AntragsdatenTyp antragsdaten;
    /// <summary>
    /// The index order here, Einschreiter then Antragsdaten, is the order decodeContent enforces.
    /// </summary>
    protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Einschreiter"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragsdaten") };     
    
}

} // end of namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbPayload
