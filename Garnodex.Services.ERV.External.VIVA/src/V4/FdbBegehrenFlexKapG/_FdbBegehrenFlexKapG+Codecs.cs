/*
 * Three document-level codecs, one for each allowed root element of a single namespace. Each holds
 * that root's element object and its own XBContext. decodeDocument prepares the reader and runs
 * decode, which checks the root's name, decodes the root and rejects any element that follows it.
 * encodeDocument starts the output and runs encode, which writes the root tag, the context's
 * schema-location attributes and the element's content. The classes differ only in root name and
 * element type, and _FdbBegehrenFlexKapG supplies the namespace URI and prefix they write.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenFlexKapG {
  /// <summary>
  /// Codec for a document whose single root element is FBBegehrenFlexKapGGruendung.
  /// </summary>
  public class FBBegehrenFlexKapGGruendung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
  {
      protected bool elementEmpty;
      /// <summary>
      /// Expected root name; decode compares the reader's current element against it by namespace
      /// URI and local name.
      /// </summary>
      protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBBegehrenFlexKapGGruendung")
      };
      /// <summary>
      /// Root content. It is null until decoded or set, and the getter, the property and encode all
      /// throw XBException while it is null.
      /// </summary>
      protected FBBegehrenFlexKapGGruendung_ELEM fBBegehrenFlexKapGGruendung;
    public FBBegehrenFlexKapGGruendung_ELEM getFBBegehrenFlexKapGGruendung () { if (fBBegehrenFlexKapGGruendung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGGruendung not set"); return fBBegehrenFlexKapGGruendung;}
    public bool isSetFBBegehrenFlexKapGGruendung () { return fBBegehrenFlexKapGGruendung != null; }
    public void setFBBegehrenFlexKapGGruendung (FBBegehrenFlexKapGGruendung_ELEM value) { fBBegehrenFlexKapGGruendung = value;}
    public FBBegehrenFlexKapGGruendung_ELEM FBBegehrenFlexKapGGruendung { get { if (fBBegehrenFlexKapGGruendung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGGruendung not set"); return fBBegehrenFlexKapGGruendung; } set { fBBegehrenFlexKapGGruendung = value; } }
    /// <summary>
    /// Reads a whole document. The runtime helper prepares the reader, then decode runs with this
    /// instance's own _xbContext, so what it records stays available to a later encodeDocument on
    /// the same object.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
      decode (reader, _xbContext);
    }
    /// <summary>
    /// Writes the document start, then the root, using the same _xbContext that decodeDocument
    /// uses.
    /// </summary>
    public void encodeDocument (XBXmlEncoder encoder) {
      encoder.encodeStartDocument ();
      encode (encoder, _xbContext);
    }
    /// <summary>
    /// Can be called directly with another context once the reader stands on the root element.
    /// Schema-location attributes left in the context by an earlier run are cleared first, so they
    /// don't mix with this document's. A wrong root name throws XBUnexpectedElementException. After
    /// the root is decoded, moveToContentElement must report no further element, so a document has
    /// exactly one root.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
 xbContext.clearSchemaLocationAttrs();
	try {
	  string _localName = null;
	  string _nsURI = null;
	  _localName = reader.LocalName;
	  _nsURI = reader.NamespaceURI;
	  bool moveToNextElement = true;
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
		 ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
	    // A new element object replaces any earlier one each time decode runs.
	    fBBegehrenFlexKapGGruendung = new FBBegehrenFlexKapGGruendung_ELEM ();
	    // The context reads the root's start tag for schema-location attributes before the element
	    // decode moves on; encode later writes the context's attributes onto the root tag.
	    xbContext.decodeSchemaLocationAttrs (reader);
	    // isNilled and hasDefault are both false, so the root is decoded as a plain element with
	    // content.
	    fBBegehrenFlexKapGGruendung.decode 
	      (reader, xbContext, false, false);
	    moveToNextElement = 
	      com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	  }
	  else {
	    if (moveToNextElement) {
	      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_nsURI, _localName);
	    }
	    else {
	      throw new com.objsys.xbinder.runtime.XBOccurrencesException 
		(0, 
		 "fBBegehrenFlexKapGGruendung");
	    }
	  }
	  // A second top-level element is an error and is reported by its namespace and local name.
	  if (moveToNextElement) {
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException 
	      (reader.NamespaceURI, reader.LocalName);
	  }
	}
	catch (XmlException e) {
	  // XmlException from the reader is rethrown as XBException, with the original kept as the
	  // inner exception.
	  throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
	}
    }
    /// <summary>
    /// Throws before writing anything when no root is set. The root tag uses NS_URI and NS_PREFIX
    /// from _FdbBegehrenFlexKapG, and the context's schema-location attributes are written before
    /// the element's own encode adds namespaces, attributes and content.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      if (fBBegehrenFlexKapGGruendung == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGGruendung not set");
      encoder.encodeStartElement ("FBBegehrenFlexKapGGruendung", 
				  _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBBegehrenFlexKapGGruendung.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    /// <summary>
    /// Created for each codec instance and passed down by both document methods, so decoding and
    /// then encoding with the same object shares one context.
    /// </summary>
    public XBContext _xbContext = new XBContext ();
  }
  /// <summary>
  /// Same structure as the Gruendung codec, for a document whose single root element is
  /// FBBegehrenFlexKapGAenderung.
  /// </summary>
  public class FBBegehrenFlexKapGAenderung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
  {
      protected bool elementEmpty;
      protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBBegehrenFlexKapGAenderung")
      };
      /// <summary>
      /// Null until decoded or set; the getter, the property and encode throw XBException while it
      /// is null.
      /// </summary>
      protected FBBegehrenFlexKapGAenderung_ELEM fBBegehrenFlexKapGAenderung;
    public FBBegehrenFlexKapGAenderung_ELEM getFBBegehrenFlexKapGAenderung () { if (fBBegehrenFlexKapGAenderung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGAenderung not set"); return fBBegehrenFlexKapGAenderung;}
    public bool isSetFBBegehrenFlexKapGAenderung () { return fBBegehrenFlexKapGAenderung != null; }
    public void setFBBegehrenFlexKapGAenderung (FBBegehrenFlexKapGAenderung_ELEM value) { fBBegehrenFlexKapGAenderung = value;}
    public FBBegehrenFlexKapGAenderung_ELEM FBBegehrenFlexKapGAenderung { get { if (fBBegehrenFlexKapGAenderung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGAenderung not set"); return fBBegehrenFlexKapGAenderung; } set { fBBegehrenFlexKapGAenderung = value; } }
    /// <summary>
    /// Decodes through this instance's own _xbContext, the same context encodeDocument writes with.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
      decode (reader, _xbContext);
    }
    public void encodeDocument (XBXmlEncoder encoder) {
      encoder.encodeStartDocument ();
      encode (encoder, _xbContext);
    }
    /// <summary>
    /// Clears the context's schema-location attributes, requires the current element to be
    /// FBBegehrenFlexKapGAenderung, decodes it, and throws if any element follows it.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
 xbContext.clearSchemaLocationAttrs();
	try {
	  string _localName = null;
	  string _nsURI = null;
	  _localName = reader.LocalName;
	  _nsURI = reader.NamespaceURI;
	  bool moveToNextElement = true;
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
		 ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
	    // Each decode builds a fresh element object, dropping any earlier one.
	    fBBegehrenFlexKapGAenderung = new FBBegehrenFlexKapGAenderung_ELEM ();
	    xbContext.decodeSchemaLocationAttrs (reader);
	    fBBegehrenFlexKapGAenderung.decode 
	      (reader, xbContext, false, false);
	    moveToNextElement = 
	      com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	  }
	  else {
	    if (moveToNextElement) {
	      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_nsURI, _localName);
	    }
	    else {
	      throw new com.objsys.xbinder.runtime.XBOccurrencesException 
		(0, 
		 "fBBegehrenFlexKapGAenderung");
	    }
	  }
	  // Any element after the root makes the document invalid and is reported by its name.
	  if (moveToNextElement) {
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException 
	      (reader.NamespaceURI, reader.LocalName);
	  }
	}
	catch (XmlException e) {
	  // Reader errors surface as XBException, keeping the XmlException as the inner exception.
	  throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
	}
    }
    /// <summary>
    /// Throws before writing when no root is set. Otherwise it writes the root tag, the context's
    /// schema-location attributes and the element body, then closes the tag.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      if (fBBegehrenFlexKapGAenderung == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGAenderung not set");
      encoder.encodeStartElement ("FBBegehrenFlexKapGAenderung", 
				  _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBBegehrenFlexKapGAenderung.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    public XBContext _xbContext = new XBContext ();
  }
  /// <summary>
  /// Third codec of the same shape, whose single root element is FBBegehrenFlexKapGLoeschung.
  /// </summary>
  public class FBBegehrenFlexKapGLoeschung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
  {
      protected bool elementEmpty;
      protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBBegehrenFlexKapGLoeschung")
      };
      /// <summary>
      /// Null until decoded or set; reading it through the getter or property, or encoding, throws
      /// XBException while it is null.
      /// </summary>
      protected FBBegehrenFlexKapGLoeschung_ELEM fBBegehrenFlexKapGLoeschung;
    public FBBegehrenFlexKapGLoeschung_ELEM getFBBegehrenFlexKapGLoeschung () { if (fBBegehrenFlexKapGLoeschung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGLoeschung not set"); return fBBegehrenFlexKapGLoeschung;}
    public bool isSetFBBegehrenFlexKapGLoeschung () { return fBBegehrenFlexKapGLoeschung != null; }
    public void setFBBegehrenFlexKapGLoeschung (FBBegehrenFlexKapGLoeschung_ELEM value) { fBBegehrenFlexKapGLoeschung = value;}
    public FBBegehrenFlexKapGLoeschung_ELEM FBBegehrenFlexKapGLoeschung { get { if (fBBegehrenFlexKapGLoeschung == null) throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGLoeschung not set"); return fBBegehrenFlexKapGLoeschung; } set { fBBegehrenFlexKapGLoeschung = value; } }
    /// <summary>
    /// Uses this instance's _xbContext, so one codec object carries decode state into a later
    /// encodeDocument.
    /// </summary>
    public void decodeDocument (XmlTextReader reader) {
      com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode (reader);
      decode (reader, _xbContext);
    }
    public void encodeDocument (XBXmlEncoder encoder) {
      encoder.encodeStartDocument ();
      encode (encoder, _xbContext);
    }
    /// <summary>
    /// The reader must stand on the root element. Each codec accepts only its own root name, so a
    /// document whose root is FBBegehrenFlexKapGAenderung fails here with
    /// XBUnexpectedElementException.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext) {
 xbContext.clearSchemaLocationAttrs();
	try {
	  string _localName = null;
	  string _nsURI = null;
	  _localName = reader.LocalName;
	  _nsURI = reader.NamespaceURI;
	  bool moveToNextElement = true;
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
		 ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
	    // A fresh element object is created for every decode.
	    fBBegehrenFlexKapGLoeschung = new FBBegehrenFlexKapGLoeschung_ELEM ();
	    xbContext.decodeSchemaLocationAttrs (reader);
	    fBBegehrenFlexKapGLoeschung.decode 
	      (reader, xbContext, false, false);
	    moveToNextElement = 
	      com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	  }
	  else {
	    if (moveToNextElement) {
	      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_nsURI, _localName);
	    }
	    else {
	      throw new com.objsys.xbinder.runtime.XBOccurrencesException 
		(0, 
		 "fBBegehrenFlexKapGLoeschung");
	    }
	  }
	  // Only one root is allowed; any element after it raises XBUnexpectedElementException.
	  if (moveToNextElement) {
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException 
	      (reader.NamespaceURI, reader.LocalName);
	  }
	}
	catch (XmlException e) {
	  throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
	}
    }
    /// <summary>
    /// Needs the root set before anything is written. It then writes the root tag with the
    /// context's schema-location attributes and delegates the body to the element.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
      if (fBBegehrenFlexKapGLoeschung == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBBegehrenFlexKapGLoeschung not set");
      encoder.encodeStartElement ("FBBegehrenFlexKapGLoeschung", 
				  _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBBegehrenFlexKapGLoeschung.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    /// <summary>
    /// The context used by both decodeDocument and encodeDocument of this instance.
    /// </summary>
    public XBContext _xbContext = new XBContext ();
  }
  /// <summary>
  /// Namespace constants used by the three codecs.
  /// </summary>
  public class _FdbBegehrenFlexKapG {
    /// <summary>
    /// Prefix-to-URI pairs for the related schemas; the entry with an empty prefix holds this
    /// file's own namespace, the same URI as NS_URI.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace ("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),

      new XBXmlNamespace ("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),

      new XBXmlNamespace ("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),

      new XBXmlNamespace ("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"),

      new XBXmlNamespace ("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"),

      new XBXmlNamespace ("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"),

      new XBXmlNamespace ("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"),

      new XBXmlNamespace ("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"),

      new XBXmlNamespace ("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"),

      new XBXmlNamespace ("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),

      new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),

      new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),

      new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),

      new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),

      new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),

      new XBXmlNamespace ("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),

      new XBXmlNamespace ("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
    };
    /// <summary>
    /// Namespace each codec writes its root tag in; it matches the URI in every particleInfo name
    /// checked on decode.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG";
    public static readonly string NS_PREFIX = "fb";
    /// <summary>
    /// A public static format object shared by every user of this class, so replacing it affects
    /// all of them.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
  }
}
