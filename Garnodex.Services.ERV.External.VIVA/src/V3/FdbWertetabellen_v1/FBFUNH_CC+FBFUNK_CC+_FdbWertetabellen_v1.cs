/*
 * Turns a whole XML document whose single root element is FBFUNH or FBFUNK into an element object,
 * and writes it back out. decodeDocument positions the reader and delegates to decode, which
 * checks the root's name against particleInfo, hands the element to the element type's own decode
 * and rejects anything that follows. encodeDocument writes the document start and then the root
 * element through encode. Each codec keeps its element and an XBContext in fields. The last class
 * supplies the namespace URI and prefix the codecs write with, plus a table of prefix bindings.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
   /// <summary>
   /// Codec for a document rooted at FBFUNH; fBFUNH stays null until set or decoded, and both the
   /// getter and encode refuse a null element.
   /// </summary>
   public class FBFUNH_CC : XBDocumentCodec {
    protected bool elementEmpty = false;
    protected FBFUNH_ELEM fBFUNH = null;
/// Returns the fBFUNH property value.
    public FBFUNH_ELEM getFBFUNH () {
	if (fBFUNH == null) throw new XBException ("field fBFUNH not set");
	return fBFUNH;
    }
/// Determines if the fBFUNH property value has been set.
/// Returns <code>true</code> if the property is set.
    public bool isSetFBFUNH () {
	return (fBFUNH != null);
    }
/// Sets the fBFUNH property value.
/// <param name = "value">The value to be set</param>
    public void setFBFUNH (FBFUNH_ELEM value) {
	fBFUNH = value;
    }
/// The fBFUNH property value.
    public FBFUNH_ELEM FBFUNH {
	get { return getFBFUNH (); }
	set { setFBFUNH (value); }
    }
    /// <summary>
    /// beginDocumentDecode first moves the reader onto the root element; decoding then uses this
    /// instance's own _xbContext.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode (reader);
	decode (reader, _xbContext);
    }
    public void encodeDocument (XBXmlEncoder encoder) {
	encoder.encodeStartDocument ();
	encode (encoder, _xbContext);
    }
    /// <summary>
    /// Expects the reader on the root element. A match on name and namespace creates a fresh
    /// element and decodes into it, replacing any earlier one; any other root throws
    /// XBUnexpectedElementException.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
	// Cleared first so schema locations from an earlier document on the same context do not carry
	// over.
	xbContext.clearSchemaLocationAttrs ();
	try {
	    bool hasMoreParticles = true;
	    string localName = null, namespaceURI = null;
	    localName = reader.LocalName;
	    namespaceURI = reader.NamespaceURI;
	    if (hasMoreParticles && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespaceURI, localName)) {
		fBFUNH = new FBFUNH_ELEM ();
	        xbContext.decodeSchemaLocationAttrs (reader);
		fBFUNH.decode (reader, xbContext, false, false);
		// The result tells whether another element follows; if one does, the check below rejects
		// the document, so only one root-level element is accepted.
		hasMoreParticles = XMLStreamHelper.moveToContentElement (reader);
	    } else if (hasMoreParticles) {
		throw new XBUnexpectedElementException (namespaceURI, localName);
	    } else {
		throw new XBOccurrencesException (0, "fBFUNH");
	    }
	    if (hasMoreParticles) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	} catch (XmlException ex) {
	    throw new XBException (ex.ToString (), ex);
	}
    }
    /// <summary>
    /// Writes the root start tag with NS_URI and NS_PREFIX, then the schema-location attributes so
    /// they sit on the root, then the content with a null declared type, then closes the element.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
	if (fBFUNH == null) throw new XBException ("field fBFUNH not set");
	encoder.encodeStartElement ("FBFUNH", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
	xbContext.encodeSchemaLocationAttrs (encoder);
	fBFUNH.encode (encoder, xbContext, (XBQualifiedName) null, false);
	encoder.encodeEndElement ();
    }
    /// <summary>
    /// The same context object serves both decodeDocument and encodeDocument on this instance.
    /// </summary>
    public XBContext _xbContext = new XBContext ();
    /// <summary>
    /// Entry 0 is the expected root name that decode compares against the reader's namespace and
    /// local name.
    /// </summary>
    protected static object [] particleInfo = {
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH")
	};
   }
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
   /// <summary>
   /// Same decode and encode flow as FBFUNH_CC, for a document whose root is FBFUNK.
   /// </summary>
   public class FBFUNK_CC : XBDocumentCodec {
    protected bool elementEmpty = false;
    protected FBFUNK_ELEM fBFUNK = null;
/// Returns the fBFUNK property value.
    public FBFUNK_ELEM getFBFUNK () {
	if (fBFUNK == null) throw new XBException ("field fBFUNK not set");
	return fBFUNK;
    }
/// Determines if the fBFUNK property value has been set.
/// Returns <code>true</code> if the property is set.
    public bool isSetFBFUNK () {
	return (fBFUNK != null);
    }
/// Sets the fBFUNK property value.
/// <param name = "value">The value to be set</param>
    public void setFBFUNK (FBFUNK_ELEM value) {
	fBFUNK = value;
    }
/// The fBFUNK property value.
    public FBFUNK_ELEM FBFUNK {
	get { return getFBFUNK (); }
	set { setFBFUNK (value); }
    }
    public void decodeDocument (XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode (reader);
	decode (reader, _xbContext);
    }
    public void encodeDocument (XBXmlEncoder encoder) {
	encoder.encodeStartDocument ();
	encode (encoder, _xbContext);
    }
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
	xbContext.clearSchemaLocationAttrs ();
	try {
	    bool hasMoreParticles = true;
	    string localName = null, namespaceURI = null;
	    localName = reader.LocalName;
	    namespaceURI = reader.NamespaceURI;
	    if (hasMoreParticles && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespaceURI, localName)) {
		fBFUNK = new FBFUNK_ELEM ();
	        xbContext.decodeSchemaLocationAttrs (reader);
		fBFUNK.decode (reader, xbContext, false, false);
		hasMoreParticles = XMLStreamHelper.moveToContentElement (reader);
	    } else if (hasMoreParticles) {
		throw new XBUnexpectedElementException (namespaceURI, localName);
	    } else {
		throw new XBOccurrencesException (0, "fBFUNK");
	    }
	    if (hasMoreParticles) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	} catch (XmlException ex) {
	    throw new XBException (ex.ToString (), ex);
	}
    }
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
	if (fBFUNK == null) throw new XBException ("field fBFUNK not set");
	encoder.encodeStartElement ("FBFUNK", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
	xbContext.encodeSchemaLocationAttrs (encoder);
	fBFUNK.encode (encoder, xbContext, (XBQualifiedName) null, false);
	encoder.encodeEndElement ();
    }
    public XBContext _xbContext = new XBContext ();
    protected static object [] particleInfo = {
	new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK")
	};
   }
}
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1 {
   public class _FdbWertetabellen_v1 {
/// Default Constructor
    public _FdbWertetabellen_v1 () {
    }
    /// <summary>
    /// Prefix-to-URI pairs; the entry with the empty prefix binds the namespace held in NS_URI as
    /// the default.
    /// </summary>
    public static XBXmlNamespace [] namespaceContext = new XBXmlNamespace [] {
	new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
	new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
	new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
	new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
	new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
	new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
	new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
	new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
	new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
	new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
	new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
	new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
	new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
	new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
	};
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen";
    public static readonly string NS_PREFIX = "fb";
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
   }
}
