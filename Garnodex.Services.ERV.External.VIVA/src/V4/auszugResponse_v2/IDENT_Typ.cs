/*
 * Converts an XML element with an optional ZNR child followed by a required IDENTNUMMER child to
 * and from two string fields. decode handles namespaces and attributes on the start tag, then
 * decodeContent consumes the children in schema order, comparing each name with the entries in
 * particleInfo. encode adds xsi:type when the declared type differs, then writes either xsi:nil or
 * both children. Decoding sets _set_zNR when ZNR is read, and encoding includes ZNR only when that
 * flag is on. IDENTNUMMER is always written.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2 {
    /// <summary>
    /// Class for the schema defined type IDENT_Typ.
    /// </summary>
    
    public class IDENT_Typ : XBComplexType {
  
  /// <summary>
  /// True when the start tag has no content; decodeContent then skips child reading and throws,
  /// because IDENTNUMMER is required.
  /// </summary>
  protected bool elementEmpty;
  protected System.String zNR;
  /// <summary>
  /// Marks zNR as present independently of its value, so assigning null through setZNR still leaves
  /// it set.
  /// </summary>
  protected bool _set_zNR;
  protected System.String iDENTNUMMER;
  /// <returns>The property value</returns>
  public System.String getZNR() {
    // Reading ZNR before it has been set throws; isSetZNR lets callers check first.
    if (!_set_zNR) { 
      throw new XBException("field zNR not set"); 
    }
    return zNR;
  }
  public bool isSetZNR() {
    return _set_zNR;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setZNR(System.String value) {
    zNR = value;
    _set_zNR = true;
   }
  /// <summary>
  /// Clears only the presence flag; the stale string stays in zNR but is neither returned nor
  /// encoded.
  /// </summary>
  public void setZNR() {
    _set_zNR = false;
   }
  public System.String ZNR {
    get { if (!_set_zNR) { throw new XBException("field zNR not set"); }
    return zNR; }
    set { zNR = value;
  _set_zNR = true;}
  }
  /// <returns>The property value</returns>
  public System.String getIDENTNUMMER() {
    return iDENTNUMMER;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setIDENTNUMMER(System.String value) {
    iDENTNUMMER = value;
   }
  public System.String IDENTNUMMER {
    get { return iDENTNUMMER; }
    set { iDENTNUMMER = value;}
  }

  // Validate all the attribute constraint rules

  protected virtual void  validateAttrs(bool[] _attrPresenceFlags) { }

  // Decode the attribute passed in

  protected virtual bool decodeAttr(System.String name, System.String ns,
                            System.String prefix, System.String text,
                            bool[] _attrPresenceFlags,
                            XBContext xbContext)
  {
    return false;
  }

  // Encode all the attributes

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) { }

  // Decode all the elements

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                              bool decodeAllContent) {
  
    // XmlException from the reader is wrapped in XBException at the end, which gives callers one
    // exception type.
    try  {
        bool contentFound;
        if (elementEmpty) {
          contentFound = false;
        } else {
         contentFound =XMLStreamHelper.moveToContentElement(reader);
        }
      
	
	if (contentFound) {
          System.String _mainElementName = null;
          System.String _mainElementNS = null;
          _mainElementName = reader.LocalName;
          _mainElementNS = reader.NamespaceURI;
	  
 	  // ZNR may be absent: a non-matching first child is left in place and tested as IDENTNUMMER
 	  // below.
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _mainElementNS, _mainElementName)) {
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _zNR = reader.ReadString();
	    zNR = _zNR;
	    _set_zNR = true;
  
  
  	    // Moves past ZNR and records the next child's name for the IDENTNUMMER check.
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    if(contentFound) {
	      _mainElementName = reader.LocalName;
	      _mainElementNS = reader.NamespaceURI;
	    }

	  }
	  
	  
	  // handle field iDENTNUMMER	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _mainElementNS, _mainElementName)) {
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _iDENTNUMMER = reader.ReadString();
	    iDENTNUMMER = _iDENTNUMMER;
  
  
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	  }
	  else {
  	    // A different element in IDENTNUMMER's place is reported by name; if no element remains, a
  	    // zero occurrence count for IDENTNUMMER is reported.
  	    if (contentFound) {
	       throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	    }
            throw new XBOccurrencesException(0,"iDENTNUMMER");
	  }

	  // Check if there is any unknown/extra content

  	  if (decodeAllContent && contentFound) {
	    // decode calls with decodeAllContent true, so a child after IDENTNUMMER fails decoding.
	    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  	  }
  	}
  	else {
    	    // The element had no child element at all, so the required content is missing.
    	    throw new XBOccurrencesException(0); // Required Empty content not found
  	}
  	// Reports whether an element follows this type's content, which matters only to a caller
  	// passing decodeAllContent false.
  	return contentFound;
    } catch (XmlException e) {
      throw new XBException(e.ToString(),e);
    }
  }

  // Encode all the elements now

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

	String _text;
    // Optional ZNR is emitted only while its flag is set, mirroring decodeContent.
    if (_set_zNR) {
		// handle field zNR
  	encoder.encodeStartElement("ZNR",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = zNR;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
    }
        // handle field iDENTNUMMER
  	encoder.encodeStartElement("IDENTNUMMER",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = iDENTNUMMER;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
  }
  /// <summary>
  /// Compared with the declared type in encode; a mismatch causes an xsi:type attribute naming
  /// IDENT_Typ.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "IDENT_Typ");
  // This array is used by encode/decode functions to
  // quickly find namespace/name for any element
  
  protected static Object[] particleInfo = new Object[]{
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZNR"), //0
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "IDENTNUMMER"), //1
  };

  
// Decode method
  
    public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
    base.decodeNamespaces (reader);
    // Taken while the reader is still on the start tag, before the attribute loop; decodeContent
    // depends on it.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	for (bool cont = reader.MoveToFirstAttribute(); cont; cont = reader.MoveToNextAttribute()) {
      System.String text = reader.Value;
      System.String ns = reader.NamespaceURI;
      System.String name = reader.LocalName;
      System.String prefix = reader.Prefix;
      	// Namespace declarations and xsi attributes are passed over; decodeAttr receives the rest,
      	// accepts none and returns false.
      	if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
       	   ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
      {
         continue;
      }
      	decodeAttr(name, ns, prefix, text, null, xbContext);
    }
	validateAttrs(null);
	// With isNilled the element has to be empty, so decodeContent is not called and existing field
	// values remain.
	if (isNilled) {
	  XMLStreamHelper.assertEmptyElement(reader);
	}
	else {
    	  decodeContent(reader, xbContext, true);
    }
  }

  // Encode method
    
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    base.encodeNamespaces (encoder);
    // A null declared type, or one equal to XSD_TYPE, adds no xsi:type attribute.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // xsi:nil="true" replaces the child elements when ignoreContent is set.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                       "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }

  }
  
}
