using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis {
/// <summary>
/// Represents the XML document which has document element "{ns://erv.justiz.gv.at/Fdb/V1_0}FBErgebnis". 
/// Generated at ----------------------------.
/// </summary>
public class FBErgebnis_CC : XBDocumentCodec {

    /// <summary>
    /// This flag is true if the element is empty. 
    /// Generated at "----------------------------".
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Stores the value of the field 'FBErgebnis'. 
    /// Generated at "----------------------------".
    /// </summary>
    protected FBErgebnis_ELEM fBErgebnis;

    /// <summary>
    /// Returns the value of the field 'FBErgebnis'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> The value of the field 'FBErgebnis'. </returns>
    public FBErgebnis_ELEM getFBErgebnis() {
        // The wrapper is unset until decode or a setter runs. Reading it earlier throws rather
        // than returning null.
        if(fBErgebnis == null) {
            throw new XBException("field fBErgebnis not set");
        }
        return fBErgebnis;
    }

    /// <summary>
    /// Checks if the value of the field 'FBErgebnis' is set. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <returns> True if the field is set, false otherwise. </returns>
    public bool isSetFBErgebnis() {
        // Use this to test for the root element without triggering the exception that
        // getFBErgebnis throws.
        return fBErgebnis != null;
    }

    /// <summary>
    /// Sets the value of the field 'FBErgebnis'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="value"> The value to be set. </param>
    public void setFBErgebnis(FBErgebnis_ELEM value) {
        // Passing null returns the codec to its unset state, and a later encode then throws.
        fBErgebnis = value;
    }

    /// <summary>
    /// Wrapper property providing access to "FBErgebnis". 
    /// Generated at "----------------------------".
    /// </summary>
    public FBErgebnis_ELEM FBErgebnis {
        get {
            // The property getter behaves the same way as getFBErgebnis and throws when the field
            // is unset.
            if(fBErgebnis == null) {
                throw new XBException("field fBErgebnis not set");
            }
            return fBErgebnis;
        }
        set {
            fBErgebnis = value;
        }
    }
    /// <summary>
    /// Decodes the content of the element as an XML document. The element must have no attributes and cannot be nil! 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="reader"> The 'reader' to read from. </param>
    /// <exception cref="System.Xml.XmlException"> If the reader encounters invalid XML (not well-formed). </exception>
    /// <exception cref="XBException"> If something goes wrong during the decoding. </exception>
    public void decodeDocument(XmlTextReader reader) {
        // This positions the reader on the document element before decode compares names. Without
        // it, decode would read the name of whatever node comes first.
        XMLStreamHelper.beginDocumentDecode(reader);
        decode(reader, _xbContext);
    }

    /// <summary>
    /// Encodes this object as an XML document using the specified 'encoder'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="encoder"> The 'XBXmlEncoder' to encode this object into. </param>
    public void encodeDocument(XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
    }

    /// <summary>
    /// Decodes an instance of the type 'FBErgebnis_CC' from the XML data provided by the specified XmlTextReader. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="reader"> The 'reader' to read from. </param>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
        // Schema location attributes left over from a previous document are cleared, so reusing
        // _xbContext does not carry them into the next decode.
        xbContext.clearSchemaLocationAttrs();
        try {
            string elem = null;
            string ns_elem = null;
            elem = reader.LocalName;
            ns_elem = reader.NamespaceURI;
            bool haveElem = true;
            // element FBErgebnis
            if(haveElem && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_elem, elem)) {
                fBErgebnis = new FBErgebnis_ELEM();
                xbContext.decodeSchemaLocationAttrs(reader);
                fBErgebnis.decode(reader, xbContext, false, false);
                // After the root has been consumed, haveElem is true only if another element
                // follows. A document has a single root, so that case is treated as an error
                // below.
                haveElem = XMLStreamHelper.moveToContentElement(reader);
            } else {
                if(haveElem) {
                    throw new XBUnexpectedElementException(ns_elem, elem);
                } else {
                    // This branch cannot be reached, because haveElem is always true at the check
                    // above.
                    throw new XBOccurrencesException(0, "fBErgebnis");
                }
            }
            if(haveElem) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
        } catch(XmlException e) {
            // XmlException is wrapped so that callers only need to catch XBException.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Encodes this object using the specified 'encoder'. 
    /// Generated at "----------------------------".
    /// </summary>
    ///
    /// <param name="encoder"> The 'XBXmlEncoder' to encode this object into. </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
        // This check runs before anything is written, so a missing root never leaves a
        // half-written document in the encoder.
        if(fBErgebnis == null) {
            throw new XBException("field fBErgebnis not set");
        }
        encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
        // Schema location attributes are written on the root element only, because nested elements
        // are encoded without this call.
        xbContext.encodeSchemaLocationAttrs(encoder);
        fBErgebnis.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// This context is shared across calls to decodeDocument and encodeDocument on the same
    /// instance. The instance is therefore stateful and is not meant for concurrent use.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    /// <summary>
    /// This holds the single qualified name accepted for the document element. It is compared by
    /// namespace and local name.
    /// </summary>
    protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")
    };
    public FBErgebnis_CC() {
    }
};

} // end namespace Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis
