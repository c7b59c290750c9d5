/*
 * Defines XML bindings built on the xbinder runtime for an extract request. Two holder classes
 * carry namespace tables and the URI and prefix used when writing. `AUSZUG_V2_REQUEST_CC` checks
 * that the root element is `AUSZUG_V2_REQUEST` and hands the reader to `AUSZUG_V2_REQUEST_ELEM`,
 * which skips attributes and reads the `FNR`, `STICHTAG` and `UMFANG` children in that fixed
 * order. Encoding runs the same path in reverse, from start element through attributes to the
 * children. `CODE_TEXT_Typ` applies the same pattern to a `CODE`/`TEXT` pair. Within each element
 * object, the `elementEmpty` flag set by `decode` controls how `decodeContent` runs, so
 * `decodeContent` relies on `decode` having run first.
 */
namespace Garnodex.Services.External.FB.V2.auszugResponse_v2 {
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
/*
Class definitions for complex types.  
For each complex type in the schema, we create a class definition
containing almost all information necessary to encode/decode
this type.
*/
public class _auszugResponse_v2 {
    public _auszugResponse_v2 () {}
    /// <summary>
    /// Maps prefixes to namespace URIs for the runtime. Here the response namespace has the empty
    /// prefix, so it is the default namespace, and the request namespace is bound to `fb`.
    /// </summary>
    public static XBXmlNamespace [] namespaceContext =
    {
        new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
        new XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
        new XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
        new XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
        new XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
        new XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
        new XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
        new XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
        new XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
        new XBXmlNamespace("ns11","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")
    };
    /// <summary>
    /// Namespace URI of the response schema, paired with the prefix declared below.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse";
    public static readonly string NS_PREFIX = "fb";
    /// <summary>
    /// Double-formatting object kept with the namespace data and shared by every user of this
    /// class.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
} // namespace auszugResponse_v2

namespace Garnodex.Services.External.FB.V2.auszugRequest_v2 {
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
/*
Class definitions for complex types.  
For each complex type in the schema, we create a class definition
containing almost all information necessary to encode/decode
this type.
*/
public class _auszugRequest_v2 {
    public _auszugRequest_v2 () {}
    /// <summary>
    /// Same table as the response holder's, except that the request namespace is the default (empty
    /// prefix) and the response namespace is bound to `ns`.
    /// </summary>
    public static XBXmlNamespace [] namespaceContext =
    {
        new XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
        new XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
        new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_0"),
        new XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest"),
        new XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse"),
        new XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest"),
        new XBXmlNamespace("ns5","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse"),
        new XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest"),
        new XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse"),
        new XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest"),
        new XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse"),
        new XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest"),
        new XBXmlNamespace("ns11","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")
    };
    /// <summary>
    /// `encodeContent` and the codec pass this URI and prefix to `encodeStartElement` for every
    /// request element they write.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest";
    public static readonly string NS_PREFIX = "fb";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}

//----------------------------------------------------------------
// "AUSZUG_V2_REQUEST"  Element Declaration (Class)
//----------------------------------------------------------------
public class AUSZUG_V2_REQUEST_ELEM : XBComplexType {
    /// <summary>
    /// Reads one `AUSZUG_V2_REQUEST` element at the reader's current position. It walks the
    /// attributes, then either confirms a nilled element is empty or decodes the three child
    /// elements. `decodeContent` is called with `decodeAllContent` set to true, so any element left
    /// after `UMFANG` makes decoding fail rather than being ignored.
    /// </summary>
    public virtual void decode (
        XmlTextReader reader,
        XBContext xbContext,
        bool isNilled,
        bool hasDefault)
    {
        // Namespace attributes are handled by derived classes and do not
        // need to be handled here
        decodeNamespaces (reader);
        // Records the empty-element state before `MoveToFirstAttribute` moves the reader onto an
        // attribute node. `decodeContent` later reads this flag instead of asking the reader
        // again.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        for (bool moredata = reader.MoveToFirstAttribute(); moredata;
             moredata = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the schema-instance and `xmlns` namespaces are bookkeeping
            // (`xsi:type`, `xsi:nil`, namespace declarations), so they are skipped before reaching
            // `decodeAttr`.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
            // The base `decodeAttr` returns false and stores nothing, so every other attribute is
            // read and dropped unless a derived class overrides it. The return value is not
            // checked here.
            decodeAttr (name, ns, prefix, text, null, xbContext);
        }
        validateAttrs (null);
        // For a nilled element no children are read. The runtime helper is only asked to confirm
        // that the element has no content.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
            return;
        }
        decodeContent (reader, xbContext, true);
    }
    /// <summary>
    /// Writes the attributes and children of the element. The caller has already opened the start
    /// tag and closes it afterwards, as the codec does around its call.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder,
                        XBContext xbContext,
                        XBQualifiedName elemDeclType,
                        bool ignoreContent)
    {
        // Namespace attributes are handled by derived classes and do not
        // need to be handled here
        encodeNamespaces (encoder);
        // An `xsi:type` attribute is written only when the caller passes a declared type that
        // differs from this class's own. A null `elemDeclType`, which the codec passes, never
        // produces one.
        if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
            encoder.encodeXsiType (XSD_TYPE);
        }
        encodeAttrs (encoder, xbContext);
        // With `ignoreContent` set, the element is written as `xsi:nil="true"` and no children
        // follow, which is the encode-side partner of the `isNilled` branch in `decode`.
        if (ignoreContent) {
            encoder.encodeAttr
                ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent (encoder, xbContext);
    }
    /// <summary>
    /// Schema type name compared against `elemDeclType` in `encode`.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "AUSZUG_V2_REQUEST_ELEM");
    public AUSZUG_V2_REQUEST_ELEM () {
    }
    /// <summary>
    /// Set by `decode` from the start tag. A true value makes `decodeContent` fail at once, because
    /// all three children are required.
    /// </summary>
    protected bool elementEmpty;
    protected String fNR;
    protected String sTICHTAG;
    protected String uMFANG;
    public String getFNR () {return fNR;}
    public void setFNR (String value) {fNR = value;}
    public String FNR {get {return fNR;} set {fNR = value;}}
    public String getSTICHTAG () {return sTICHTAG;}
    public void setSTICHTAG (String value) {sTICHTAG = value;}
    public String STICHTAG {get {return sTICHTAG;} set {sTICHTAG = value;}}
    public String getUMFANG () {return uMFANG;}
    public void setUMFANG (String value) {uMFANG = value;}
    public String UMFANG {get {return uMFANG;} set {uMFANG = value;}}

    /// <summary>
    /// Expected child names, in schema order. Index 0 is `FNR`, 1 is `STICHTAG` and 2 is `UMFANG`,
    /// and `decodeContent` checks them in exactly that index order.
    /// </summary>
    protected static Object [] particleInfo = {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest","FNR"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest","STICHTAG"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest","UMFANG")
    };
    /// <summary>
    /// A no-op hook, since this element defines no attributes. The `null` presence flags passed in
    /// by `decode` are therefore never touched.
    /// </summary>
    protected virtual void validateAttrs (bool [] _attrPresenceFlags) {
    }
    /// <summary>
    /// Reports every attribute as unhandled by returning false. A derived class can override this
    /// to capture attributes.
    /// </summary>
    protected virtual bool decodeAttr (String name,
                                  String ns,
                                  String prefix,
                                  String text,
                                  bool [] _attrPresenceFlags,
                                  XBContext xbContext)
    {
        return false;
    }
    /// <summary>
    /// Writes nothing, matching `decodeAttr`, which keeps nothing.
    /// </summary>
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// Reads a strict sequence of three mandatory children. Each step checks that the current
    /// element's qualified name equals the next `particleInfo` entry, stores its text, then
    /// advances. A wrong name raises `XBUnexpectedElementException` for the element actually found.
    /// Running out of elements raises `XBOccurrencesException` naming the missing field. For
    /// example, with `STICHTAG` placed before `FNR`, the first check fails and the exception names
    /// `STICHTAG`. The return value tells the caller whether elements remain. Reader-level
    /// `XmlException`s are rewrapped as `XBException`.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader,
                              XBContext xbContext,
                              bool decodeAllContent) {
        try {
            bool moredata = true;
            // An empty element such as `<AUSZUG_V2_REQUEST/>` has no children, and there is no
            // point moving the reader, so this goes straight to the occurrence error.
            if (elementEmpty) moredata = false;
            else moredata = XMLStreamHelper.moveToContentElement (reader);
            if (moredata == false) {
                throw new XBOccurrencesException (0);
            }
            String localName = null;
            String namespaceUri = null;
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;

            // `moredata` is already known to be true at this point. Only the name match decides
            // between storing `FNR` and raising an error.
            if (moredata &&
                XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[0], namespaceUri, localName))
            {
                xbContext.decodeSchemaLocationAttrs (reader);
                
                // `ReadString` takes the element's text content as-is, so leading and trailing
                // spaces in `FNR` are kept.
                String fNR_value = reader.ReadString();
                fNR = fNR_value;
                moredata = XMLStreamHelper.moveToContentElement (reader);
                // The name and namespace are refreshed only when another element exists. Otherwise
                // the stale values stay, but the next check fails on `moredata` first and reports
                // `sTICHTAG` as missing.
                if (moredata) {
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                }
            }
            else {
                if (moredata) throw new XBUnexpectedElementException
                    (namespaceUri, localName);
                else throw new XBOccurrencesException (0, "fNR");
            }
            if (moredata &&
                XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[1], namespaceUri, localName))
            {
                xbContext.decodeSchemaLocationAttrs (reader);
                
                String sTICHTAG_value = reader.ReadString();
                // Only `STICHTAG` is whitespace-collapsed. Runs of spaces, tabs and newlines
                // become single spaces, and leading and trailing ones are removed, so text such as
                // `"  a \n  b "` is stored as `"a b"`.
                sTICHTAG_value = XBSimpleType.whitespaceCollapse(sTICHTAG_value);
                sTICHTAG = sTICHTAG_value;
                moredata = XMLStreamHelper.moveToContentElement (reader);
                if (moredata) {
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                }
            }
            else {
                if (moredata) throw new XBUnexpectedElementException
                    (namespaceUri, localName);
                else throw new XBOccurrencesException (0, "sTICHTAG");
            }
            if (moredata &&
                XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[2], namespaceUri, localName))
            {
                xbContext.decodeSchemaLocationAttrs (reader);
                
                String uMFANG_value = reader.ReadString();
                // `UMFANG` is stored unnormalised, like `FNR`.
                uMFANG = uMFANG_value;
                // `localName` is not refreshed after the last child. The trailing-element check
                // reads the names straight from the reader instead.
                moredata = XMLStreamHelper.moveToContentElement (reader);
            }
            else {
                if (moredata) throw new XBUnexpectedElementException
                    (namespaceUri, localName);
                else throw new XBOccurrencesException (0, "uMFANG");
            }
            // When the caller asks for all content, an element after `UMFANG` is an error. With
            // `decodeAllContent` false, it is left for the caller, who learns of it from the
            // return value.
            if (decodeAllContent && moredata)
                throw new XBUnexpectedElementException (
                    reader.NamespaceURI, reader.LocalName);
            return moredata;
        }
        catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }
    /// <summary>
    /// Always writes all three children in schema order, whatever values the fields hold. The
    /// output shape never depends on which setters were called.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement ("FNR",
                                    _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
        String fNR_value = fNR;
        encoder.encodeChars(fNR_value);
        encoder.encodeEndElement ();
        encoder.encodeStartElement ("STICHTAG",
                                    _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
        String sTICHTAG_value = sTICHTAG;
        encoder.encodeChars(sTICHTAG_value);
        encoder.encodeEndElement ();
        encoder.encodeStartElement ("UMFANG",
                                    _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
        String uMFANG_value = uMFANG;
        encoder.encodeChars(uMFANG_value);
        encoder.encodeEndElement ();
    }
}



//-----------------------------------------------------------
//  Definition of Document Encode/Decode Class
//-----------------------------------------------------------

public class AUSZUG_V2_REQUEST_CC : XBDocumentCodec {
    /// <summary>
    /// One context per codec instance, used by both `decodeDocument` and `encodeDocument`. The
    /// schema-location attributes it holds therefore carry from one call to the next until `decode`
    /// clears them.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    /// <summary>
    /// Entry point for reading a whole document. The runtime helper prepares the reader before the
    /// root element is matched.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode (reader);
        decode (reader, _xbContext);
    }
    /// <summary>
    /// Entry point for writing a whole document: the document start first, then the root element
    /// through `encode`.
    /// </summary>
    public void encodeDocument (XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode (encoder, _xbContext);
    }
    /// <summary>
    /// Decodes the root element. It accepts only `AUSZUG_V2_REQUEST` in the request namespace and
    /// rejects anything after it.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext)
    {
        // Schema-location attributes left from an earlier decode on the same context are dropped,
        // so they cannot leak into this document's results.
        xbContext.clearSchemaLocationAttrs();
        try {
        String localName = null;
        String namespaceUri = null;
        localName = reader.LocalName;
        namespaceUri = reader.NamespaceURI;

        // `moredata` starts out true, so a root element with a different name always ends in
        // `XBUnexpectedElementException`, never in the occurrence error.
        bool moredata = true;
        if (moredata &&
            XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[0], namespaceUri, localName))
        {
            // A new element object is made for every decode, replacing any earlier value instead
            // of merging into it.
            aUSZUG_V2_REQUEST = new AUSZUG_V2_REQUEST_ELEM ();
            xbContext.decodeSchemaLocationAttrs (reader);
            
            // `isNilled` and `hasDefault` are passed as false, so the root is always decoded with
            // full content.
            aUSZUG_V2_REQUEST.decode(reader, xbContext, false, false);
            moredata = XMLStreamHelper.moveToContentElement (reader);
        }
        else {
            if (moredata) throw new XBUnexpectedElementException
                (namespaceUri, localName);
            else throw new XBOccurrencesException (0, "aUSZUG_V2_REQUEST");
        }
        // Any element found after the root is reported as unexpected.
        if (moredata) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                               reader.LocalName);
        }
        }
        catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }
    /// <summary>
    /// Writes the root element. It refuses to run until a request element has been set, either by
    /// `decode` or by a setter.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
    {
        if (aUSZUG_V2_REQUEST == null) throw new XBException
            ("field aUSZUG_V2_REQUEST not set");
        encoder.encodeStartElement ("AUSZUG_V2_REQUEST",
                                    _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);
        // Schema-location attributes held in the context go onto the root start tag, before the
        // child content is written.
        xbContext.encodeSchemaLocationAttrs (encoder);
        // A null declared type means no `xsi:type` is written, and `false` means the content is
        // written rather than marked nil.
        aUSZUG_V2_REQUEST.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement ();
    }
    protected bool elementEmpty;
    protected AUSZUG_V2_REQUEST_ELEM aUSZUG_V2_REQUEST;
    /// <summary>
    /// Throws rather than returning null when nothing is set. Use `isSetAUSZUG_V2_REQUEST` to test
    /// without catching an exception.
    /// </summary>
    public AUSZUG_V2_REQUEST_ELEM getAUSZUG_V2_REQUEST ()
    {if (aUSZUG_V2_REQUEST == null) throw new XBException
        ("field aUSZUG_V2_REQUEST not set");return aUSZUG_V2_REQUEST;}
    public bool isSetAUSZUG_V2_REQUEST () {return (aUSZUG_V2_REQUEST != null);}
    public void setAUSZUG_V2_REQUEST (AUSZUG_V2_REQUEST_ELEM value) {aUSZUG_V2_REQUEST = value;}
    /// <summary>
    /// Property form of the getter and setter, with the same throw-on-unset behaviour.
    /// </summary>
    public AUSZUG_V2_REQUEST_ELEM AUSZUG_V2_REQUEST {
        get {if (aUSZUG_V2_REQUEST == null) throw new XBException
            ("field aUSZUG_V2_REQUEST not set");return aUSZUG_V2_REQUEST;}
        set {aUSZUG_V2_REQUEST = value;}
    }
    /// <summary>
    /// The single allowed root name, which `decode` checks at index 0.
    /// </summary>
    protected static Object [] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest","AUSZUG_V2_REQUEST")
    };
}
} // namespace auszugRequest_v2

namespace Garnodex.Services.External.FB.V1.veraenderungenUrkundenResponse {
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

//----------------------------------------------------------------
// "CODE_TEXT_Typ"  Class Declaration
//----------------------------------------------------------------
public class CODE_TEXT_Typ : XBComplexType {
    /// <summary>
    /// Reads one `CODE_TEXT_Typ` element in the same way as the request element. Non-bookkeeping
    /// attributes are passed to `decodeAttr` and discarded, nilled elements must be empty, and
    /// otherwise exactly two children must follow.
    /// </summary>
    public virtual void decode (
        XmlTextReader reader,
        XBContext xbContext,
        bool isNilled,
        bool hasDefault)
    {
        // Namespace attributes are handled by derived classes and do not
        // need to be handled here
        decodeNamespaces (reader);
        // This must be captured before attribute navigation moves the reader. `decodeContent`
        // depends on it to reject an empty element.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        for (bool moredata = reader.MoveToFirstAttribute(); moredata;
             moredata = reader.MoveToNextAttribute()) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
            decodeAttr (name, ns, prefix, text, null, xbContext);
        }
        validateAttrs (null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
            return;
        }
        decodeContent (reader, xbContext, true);
    }
    public virtual void encode (XBXmlEncoder encoder,
                        XBContext xbContext,
                        XBQualifiedName elemDeclType,
                        bool ignoreContent)
    {
        // Namespace attributes are handled by derived classes and do not
        // need to be handled here
        encodeNamespaces (encoder);
        // As in the request element, `xsi:type` is written only when the declared type is non-null
        // and differs from `XSD_TYPE`.
        if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
            encoder.encodeXsiType (XSD_TYPE);
        }
        encodeAttrs (encoder, xbContext);
        // Marks the element nil and skips `CODE`/`TEXT`, mirroring the `isNilled` branch of
        // `decode`.
        if (ignoreContent) {
            encoder.encodeAttr
                ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent (encoder, xbContext);
    }
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "CODE_TEXT_Typ");
    public CODE_TEXT_Typ () {
    }
    /// <summary>
    /// Written by `decode` and read by `decodeContent`. Calling `decodeContent` directly on a fresh
    /// object sees the default of false.
    /// </summary>
    protected bool elementEmpty;
    protected String cODE;
    protected String tEXT;
    public String getCODE () {return cODE;}
    public void setCODE (String value) {cODE = value;}
    public String CODE {get {return cODE;} set {cODE = value;}}
    public String getTEXT () {return tEXT;}
    public void setTEXT (String value) {tEXT = value;}
    public String TEXT {get {return tEXT;} set {tEXT = value;}}

    /// <summary>
    /// Child names in required order, `CODE` at index 0 and `TEXT` at index 1, both in the
    /// change-response namespace.
    /// </summary>
    protected static Object [] particleInfo = {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","CODE"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","TEXT")
    };
    protected virtual void validateAttrs (bool [] _attrPresenceFlags) {
    }
    protected virtual bool decodeAttr (String name,
                                  String ns,
                                  String prefix,
                                  String text,
                                  bool [] _attrPresenceFlags,
                                  XBContext xbContext)
    {
        return false;
    }
    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }
    /// <summary>
    /// Requires `CODE` then `TEXT`, each stored as raw text with no whitespace collapsing. A
    /// missing `TEXT` after `CODE` raises an occurrence error naming `tEXT`, and a misnamed element
    /// raises an unexpected-element error. An element after `TEXT` fails only when
    /// `decodeAllContent` is true.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader,
                              XBContext xbContext,
                              bool decodeAllContent) {
        try {
            bool moredata = true;
            // An empty `CODE_TEXT_Typ` element fails immediately, because both children are
            // mandatory.
            if (elementEmpty) moredata = false;
            else moredata = XMLStreamHelper.moveToContentElement (reader);
            if (moredata == false) {
                throw new XBOccurrencesException (0);
            }
            String localName = null;
            String namespaceUri = null;
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;

            if (moredata &&
                XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[0], namespaceUri, localName))
            {
                xbContext.decodeSchemaLocationAttrs (reader);
                
                String cODE_value = reader.ReadString();
                cODE = cODE_value;
                moredata = XMLStreamHelper.moveToContentElement (reader);
                // This keeps the names current for the `TEXT` check. When `CODE` was the last
                // child, the `moredata` test alone routes to the occurrence error.
                if (moredata) {
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                }
            }
            else {
                if (moredata) throw new XBUnexpectedElementException
                    (namespaceUri, localName);
                else throw new XBOccurrencesException (0, "cODE");
            }
            if (moredata &&
                XBQualifiedName.namesMatch
                ((XBQualifiedName)particleInfo[1], namespaceUri, localName))
            {
                xbContext.decodeSchemaLocationAttrs (reader);
                
                String tEXT_value = reader.ReadString();
                tEXT = tEXT_value;
                moredata = XMLStreamHelper.moveToContentElement (reader);
            }
            else {
                if (moredata) throw new XBUnexpectedElementException
                    (namespaceUri, localName);
                else throw new XBOccurrencesException (0, "tEXT");
            }
            // Trailing elements are rejected when the whole content is being decoded, and
            // otherwise reported through the return value.
            if (decodeAllContent && moredata)
                throw new XBUnexpectedElementException (
                    reader.NamespaceURI, reader.LocalName);
            return moredata;
        }
        catch (XmlException e) {
            throw new XBException (e.ToString(), e);
        }
    }
    /// <summary>
    /// Writes `CODE` then `TEXT` under the URI and prefix of `_veraenderungenUrkundenResponse`,
    /// always both, in the order `decodeContent` expects.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement ("CODE",
                                    _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        String cODE_value = cODE;
        encoder.encodeChars(cODE_value);
        encoder.encodeEndElement ();
        encoder.encodeStartElement ("TEXT",
                                    _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        String tEXT_value = tEXT;
        encoder.encodeChars(tEXT_value);
        encoder.encodeEndElement ();
    }
}
} // namespace veraenderungenUrkundenResponse
