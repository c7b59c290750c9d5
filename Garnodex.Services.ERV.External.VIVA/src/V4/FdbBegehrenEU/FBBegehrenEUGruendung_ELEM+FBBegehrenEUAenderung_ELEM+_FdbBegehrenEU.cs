/*
 * Turns two XML elements of one request namespace into objects and writes them back. The Gruendung
 * class holds one required FBAntrag child, and the Aenderung class holds a required FBAuszug
 * followed by a required FBAntrag. Both extend FBBegehrenType and let it handle its attributes and
 * leading content first, then read or write their own children after it, in the order their
 * particleInfo arrays list. decode walks the attributes and then calls decodeContent on a
 * streaming reader. encode writes namespaces, an optional xsi:type and attributes, then calls
 * encodeContent. The static _FdbBegehrenEU class supplies the namespace URI and prefix for every
 * child element written here.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU {
  /// <summary>
  /// Element type made of the FBBegehrenType content followed by exactly one FBAntrag element of
  /// type FBAntrag_Gruendung_Typ.
  /// </summary>
  public class FBBegehrenEUGruendung_ELEM : FBBegehrenType {
    /// <summary>
    /// Hides the inherited XSD_TYPE, so encode compares a declared element type against this
    /// subclass's own qualified name.
    /// </summary>
    new public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
      new com.objsys.xbinder.runtime.XBQualifiedName
        ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEUGruendung_ELEM");
      /// <summary>
      /// Expected child names in document order; decodeContent matches the reader's current element
      /// against index 0 by namespace URI and local name.
      /// </summary>
      protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBAntrag")
      };
      /// <summary>
      /// Null until set or decoded. The getter and the property both throw XBException while it is
      /// null, so callers test isSetFBAntrag first when the value may be missing.
      /// </summary>
      protected FBAntrag_Gruendung_Typ fBAntrag;
    public FBAntrag_Gruendung_Typ getFBAntrag () { if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set"); return fBAntrag;}
    public bool isSetFBAntrag () { return fBAntrag != null; }
    public void setFBAntrag (FBAntrag_Gruendung_Typ value) { fBAntrag = value;}
    public FBAntrag_Gruendung_Typ FBAntrag { get { if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }
    protected override void validateAttrs (bool[] _attrPresenceFlags) {
      base.validateAttrs (_attrPresenceFlags);
    }
    /// <summary>
    /// Adds no attributes of its own and returns true only when the base type claims the attribute.
    /// decode ignores the result, so an attribute nobody claims is passed over.
    /// </summary>
    protected override bool decodeAttr
      (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
       com.objsys.xbinder.runtime.XBContext xbContext) {
      if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
	return true;
      return false;
    }

    protected override void encodeAttrs 
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      base.encodeAttrs (encoder, xbContext);
    }
    /// <summary>
    /// Returns whether the reader was left on a further element. The base is called with
    /// decodeAllContent false, so it stops on the first element it does not own, and that element
    /// has to be FBAntrag. If the base leaves no element, XBOccurrencesException reports the
    /// missing required content. With decodeAllContent true, any element after FBAntrag is
    /// rejected; with false, that element is handed back to an enclosing type.
    /// </summary>
    protected override bool decodeContent
      (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
	bool moveToNextElement = base.decodeContent
	  (reader, xbContext, false);
	if (moveToNextElement) {
	  string _localName = null;
	  string _nsURI = null;
	  _localName = reader.LocalName;
	  _nsURI = reader.NamespaceURI;
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
		 ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
	    // A new object is made on each decode, so decoding into a reused instance replaces the
	    // earlier FBAntrag.
	    fBAntrag = new FBAntrag_Gruendung_Typ ();
	    // The context reads the child's start tag for schema-location attributes before the child
	    // decode moves the reader past it.
	    xbContext.decodeSchemaLocationAttrs (reader);
	    fBAntrag.decode 
	      (reader, xbContext, false, false);
	    // This result becomes the method's return value: true means another element follows
	    // FBAntrag.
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
		 "fBAntrag");
	    }
	  }
	  if (decodeAllContent && moveToNextElement) {
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException 
	      (reader.NamespaceURI, reader.LocalName);
	  }
	} 
	else {
	  throw new com.objsys.xbinder.runtime.XBOccurrencesException 
	    (0);
	}
	return moveToNextElement;
      }
      catch (XmlException e) {
	// Reader errors come out as XBException, with the XmlException kept as the inner exception and
	// its text used as the message.
	throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
      }
    }
    /// <summary>
    /// Writes the base content first, then FBAntrag in this namespace. The child is required, so an
    /// object with no FBAntrag set throws before any FBAntrag tag is written.
    /// </summary>
    protected override void encodeContent
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      base.encodeContent (encoder, xbContext);
      if (fBAntrag == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
      encoder.encodeStartElement ("FBAntrag", 
				  _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
      fBAntrag.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    
    /// <summary>
    /// The reader must stand on this element's start tag. hasDefault is not read here. Attributes
    /// go to decodeAttr and are checked by validateAttrs before any content is read.
    /// </summary>
    public override void decode (XmlTextReader reader, 
				 com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces (reader);
      // Captured while the reader still stands on the start tag, before the loop moves it onto the
      // attributes.
      elementEmpty = 
	com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs; 
	   moreAttrs = reader.MoveToNextAttribute ()) {
	string attrValue = reader.Value;
	string attrNsURI = reader.NamespaceURI;
	string attrName = reader.LocalName;
	string attrPrefix = reader.Prefix;
	// Attributes in the XSI and namespace-declaration namespaces bypass decodeAttr; namespace
	// declarations were already taken by decodeNamespaces.
	if (attrNsURI.CompareTo (XBConstants.XSI_SCHEMA_URI) != 0 &&
	    attrNsURI.CompareTo (XBConstants.NAMESPACE_NSURI) != 0)
	  decodeAttr (attrName, attrNsURI, attrPrefix, attrValue, null, xbContext);
      }
      validateAttrs(null);
      // A nilled element must have no content, so content decoding is skipped and only emptiness
      // is checked. Otherwise decodeAllContent true makes any element after FBAntrag an error.
      if (isNilled) {
	com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
      }
      else {
	decodeContent (reader, xbContext, true);
      }
    }

    /// <summary>
    /// The caller has already opened the start tag, as encodeContent does before calling a child's
    /// encode. xsi:type is written only when a declared type is given and differs from XSD_TYPE,
    /// for example when the element was declared as FBBegehrenType. With null or an equal type,
    /// none is written. ignoreContent writes xsi:nil="true" in place of the body.
    /// </summary>
    public override void encode 
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
       com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces (encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	encoder.encodeXsiType (XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      if (ignoreContent) {
	encoder.encodeAttr (com.objsys.xbinder.runtime.XBConstants.XSI_NIL_ATTR,
			    com.objsys.xbinder.runtime.XBConstants.XSI_SCHEMA_URI,
			    com.objsys.xbinder.runtime.XBConstants.XSI_NS_PREFIX,
			    "true");
      }
      else
	encodeContent (encoder, xbContext);
    }
  }
  /// <summary>
  /// Element type made of the FBBegehrenType content followed by FBAuszug (AUSZUGRESPONSE_Typ) and
  /// then FBAntrag (FBAntrag_Typ), both required and in that order.
  /// </summary>
  public class FBBegehrenEUAenderung_ELEM : FBBegehrenType {
    new public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
      new com.objsys.xbinder.runtime.XBQualifiedName
        ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBBegehrenEUAenderung_ELEM");
      /// <summary>
      /// Index 0 is FBAuszug and index 1 is FBAntrag, the order that decodeContent enforces.
      /// </summary>
      protected static object[] particleInfo = {
        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBAuszug"), 

        new com.objsys.xbinder.runtime.XBQualifiedName
           ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU", "FBAntrag")
      };
      /// <summary>
      /// Both fields start null, and their getters and properties throw XBException until a value
      /// is set or decoded.
      /// </summary>
      protected AUSZUGRESPONSE_Typ fBAuszug;
      protected FBAntrag_Typ fBAntrag;
    public AUSZUGRESPONSE_Typ getFBAuszug() { if (fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set"); return fBAuszug;}
    public bool isSetFBAuszug () { return fBAuszug != null; }
    public void setFBAuszug (AUSZUGRESPONSE_Typ value) { fBAuszug = value;}
    public AUSZUGRESPONSE_Typ FBAuszug { get { if (fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set"); return fBAuszug; } set { fBAuszug = value; } }
    public FBAntrag_Typ getFBAntrag () { if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set"); return fBAntrag;}
    public bool isSetFBAntrag () { return fBAntrag != null; }
    public void setFBAntrag (FBAntrag_Typ value) { fBAntrag = value;}
    public FBAntrag_Typ FBAntrag { get { if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }
    protected override void validateAttrs (bool[] _attrPresenceFlags) {
      base.validateAttrs (_attrPresenceFlags);
    }
    protected override bool decodeAttr
      (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
       com.objsys.xbinder.runtime.XBContext xbContext) {
      if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
	return true;
      return false;
    }

    protected override void encodeAttrs 
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      base.encodeAttrs (encoder, xbContext);
    }
    /// <summary>
    /// Two matching steps instead of one. Trace: the base leaves the reader on FBAuszug, which is
    /// decoded; the reader then stands on FBAntrag, which is decoded; the content then ends, so the
    /// method returns false. If FBAntrag comes first, the first match fails and
    /// XBUnexpectedElementException names FBAntrag. If the content ends right after FBAuszug, the
    /// second step throws XBOccurrencesException for fBAntrag.
    /// </summary>
    protected override bool decodeContent
      (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
	bool moveToNextElement = base.decodeContent
	  (reader, xbContext, false);
	if (moveToNextElement) {
	  string _localName = null;
	  string _nsURI = null;
	  _localName = reader.LocalName;
	  _nsURI = reader.NamespaceURI;
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
		 ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _nsURI, _localName)) {
	    fBAuszug = new AUSZUGRESPONSE_Typ ();
	    xbContext.decodeSchemaLocationAttrs (reader);
	    fBAuszug.decode 
	      (reader, xbContext, false, false);
	    moveToNextElement = 
	      com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	    
 // StartElement properties
	    if (moveToNextElement) {
	      // The reader has moved past FBAuszug, so the names are read again. Without this, the
	      // FBAntrag check would compare the FBAuszug names and fail.
	      _localName = reader.LocalName;
	      _nsURI = reader.NamespaceURI;
	    }

	  }
	  else {
	    if (moveToNextElement) {
	      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (_nsURI, _localName);
	    }
	    else {
	      throw new com.objsys.xbinder.runtime.XBOccurrencesException 
		(0, 
		 "fBAuszug");
	    }
	  }
	  // Reached only after FBAuszug was decoded, since every other path through the first step
	  // throws.
	  if (moveToNextElement &&
	      com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName)) {
	    fBAntrag = new FBAntrag_Typ ();
	    xbContext.decodeSchemaLocationAttrs (reader);
	    fBAntrag.decode 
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
		 "fBAntrag");
	    }
	  }
	  if (decodeAllContent && moveToNextElement) {
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException 
	      (reader.NamespaceURI, reader.LocalName);
	  }
	} 
	else {
	  throw new com.objsys.xbinder.runtime.XBOccurrencesException 
	    (0);
	}
	return moveToNextElement;
      }
      catch (XmlException e) {
	throw new com.objsys.xbinder.runtime.XBException (e.ToString (), e);
      }
    }
    /// <summary>
    /// Writes FBAuszug, then FBAntrag. A null fBAntrag is found only after FBAuszug has gone to the
    /// encoder, so the exception can leave partial output behind.
    /// </summary>
    protected override void encodeContent
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      base.encodeContent (encoder, xbContext);
      if (fBAuszug == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBAuszug not set");
      encoder.encodeStartElement ("FBAuszug", 
				  _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
      fBAuszug.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
      if (fBAntrag == null)
	throw new com.objsys.xbinder.runtime.XBException ("field fBAntrag not set");
      encoder.encodeStartElement ("FBAntrag", 
				  _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
      fBAntrag.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();
    }
    
    /// <summary>
    /// Same attribute handling as the Gruendung class; decodeAllContent true rejects any element
    /// after FBAntrag.
    /// </summary>
    public override void decode (XmlTextReader reader, 
				 com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces (reader);
      elementEmpty = 
	com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs; 
	   moreAttrs = reader.MoveToNextAttribute ()) {
	string attrValue = reader.Value;
	string attrNsURI = reader.NamespaceURI;
	string attrName = reader.LocalName;
	string attrPrefix = reader.Prefix;
	if (attrNsURI.CompareTo (XBConstants.XSI_SCHEMA_URI) != 0 &&
	    attrNsURI.CompareTo (XBConstants.NAMESPACE_NSURI) != 0)
	  decodeAttr (attrName, attrNsURI, attrPrefix, attrValue, null, xbContext);
      }
      validateAttrs(null);
      if (isNilled) {
	com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
      }
      else {
	decodeContent (reader, xbContext, true);
      }
    }

    /// <summary>
    /// Same contract as the Gruendung encode, but uses this class's XSD_TYPE for the xsi:type
    /// comparison.
    /// </summary>
    public override void encode 
      (com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
       com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces (encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
	encoder.encodeXsiType (XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      if (ignoreContent) {
	encoder.encodeAttr (com.objsys.xbinder.runtime.XBConstants.XSI_NIL_ATTR,
			    com.objsys.xbinder.runtime.XBConstants.XSI_SCHEMA_URI,
			    com.objsys.xbinder.runtime.XBConstants.XSI_NS_PREFIX,
			    "true");
      }
      else
	encodeContent (encoder, xbContext);
    }
  }
  /// <summary>
  /// Namespace table and constants used by the encoders of both classes above.
  /// </summary>
  public class _FdbBegehrenEU {
    /// <summary>
    /// Prefix-to-URI pairs for the related schemas. The entry with an empty prefix holds this
    /// namespace's own URI, matching NS_URI and NS_PREFIX.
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

      new XBXmlNamespace ("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"),

      new XBXmlNamespace ("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"),

      new XBXmlNamespace ("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"),

      new XBXmlNamespace ("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"),

      new XBXmlNamespace ("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"),

      new XBXmlNamespace ("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),

      new XBXmlNamespace ("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),

      new XBXmlNamespace ("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
    };
    /// <summary>
    /// Namespace that both encodeContent methods write FBAuszug and FBAntrag in, and that the
    /// particleInfo names use on decode.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU";
    public static readonly string NS_PREFIX = "";
    /// <summary>
    /// One public static instance shared by every user of this class, so replacing it affects all
    /// of them.
    /// </summary>
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
  }
}
