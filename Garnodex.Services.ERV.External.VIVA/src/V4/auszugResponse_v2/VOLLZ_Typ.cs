/*
 * Binds an XML element whose children come in a fixed order: VNR, VOLLZUGSDATUM, a nested HG, AZ,
 * one or more ANTRAGSTEXT and an optional EINGELANGTAM. decode processes namespaces and
 * attributes, then decodeContent checks each child in turn against particleInfo, advancing the
 * reader and refreshing the current name after every match. encode writes xsi:type or xsi:nil as
 * needed and otherwise calls encodeContent. Presence is tracked three ways: null for HG, a
 * null-or-empty list for ANTRAGSTEXT, and the _set_eINGELANGTAM flag for EINGELANGTAM. The two
 * date-named values are whitespace-collapsed while decoding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    /// <summary>
    /// Class for the schema defined type VOLLZ_Typ.
    /// </summary>
    
    public class VOLLZ_Typ : XBComplexType {
  
  /// <summary>
  /// Set in decode from the start tag; when true, decodeContent throws at once, because VNR and the
  /// other required children cannot be present.
  /// </summary>
  protected bool elementEmpty;
  protected System.String vNR;
  protected System.String vOLLZUGSDATUM;
  /// <summary>
  /// Null means HG is unset; getHG and HG throw in that case, and encodeContent refuses to run
  /// without it.
  /// </summary>
  protected CODE_TEXT_Typ hG;
  protected System.String aZ;
  /// <summary>
  /// Decoding always replaces this with a new list. The getters create an empty list lazily, so
  /// isSetANTRAGSTEXT becomes true after the first read through them.
  /// </summary>
  protected IList<String> aNTRAGSTEXT;
  protected System.String eINGELANGTAM;
  /// <summary>
  /// Presence flag for the optional EINGELANGTAM, kept apart from the string so that a set null
  /// still counts as present.
  /// </summary>
  protected bool _set_eINGELANGTAM;
  /// <returns>The property value</returns>
  public System.String getVNR() {
    return vNR;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setVNR(System.String value) {
    vNR = value;
   }
  public System.String VNR {
    get { return vNR; }
    set { vNR = value;}
  }
  /// <returns>The property value</returns>
  public System.String getVOLLZUGSDATUM() {
    return vOLLZUGSDATUM;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setVOLLZUGSDATUM(System.String value) {
    vOLLZUGSDATUM = value;
   }
  public System.String VOLLZUGSDATUM {
    get { return vOLLZUGSDATUM; }
    set { vOLLZUGSDATUM = value;}
  }
  /// <returns>The property value</returns>
  public CODE_TEXT_Typ getHG() {
    if (hG == null) { 
      throw new XBException("field hG not set"); 
    }
    return hG;
  }
  public bool isSetHG() {
    return hG != null;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setHG(CODE_TEXT_Typ value) {
    hG = value;
   }
  public CODE_TEXT_Typ HG {
    get { if (hG == null) { throw new XBException("field hG not set"); }
    return hG; }
    set { hG = value;}
  }
  /// <returns>The property value</returns>
  public System.String getAZ() {
    return aZ;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setAZ(System.String value) {
    aZ = value;
   }
  public System.String AZ {
    get { return aZ; }
    set { aZ = value;}
  }
  /// <returns>The property value</returns>
  public IList<String> getANTRAGSTEXT() {
    // Because the list is created on demand, callers can add entries to the returned list
    // directly; encode needs at least one.
    if (aNTRAGSTEXT == null) { 
      aNTRAGSTEXT = new List<System.String>();
    }
    return aNTRAGSTEXT;
  }
  public bool isSetANTRAGSTEXT() {
    return aNTRAGSTEXT != null;
  }
  /// <summary>
  /// Resets the list to null, which isSetANTRAGSTEXT reports as unset and encodeContent rejects.
  /// </summary>
  public void unsetANTRAGSTEXT() {
    aNTRAGSTEXT = null;
  }
  /// <summary>
  /// There is no setter; the list is replaced only by decoding or by unsetANTRAGSTEXT.
  /// </summary>
  public IList<String> ANTRAGSTEXT {
    get { if (aNTRAGSTEXT == null) { 
      aNTRAGSTEXT = new List<System.String>();
    }
    return aNTRAGSTEXT; }
  }
  /// <returns>The property value</returns>
  public System.String getEINGELANGTAM() {
    if (!_set_eINGELANGTAM) { 
      throw new XBException("field eINGELANGTAM not set"); 
    }
    return eINGELANGTAM;
  }
  public bool isSetEINGELANGTAM() {
    return _set_eINGELANGTAM;
  }
  /// <param name="value">The property value</param>
  /// <returns>void</returns>
  public void setEINGELANGTAM(System.String value) {
    eINGELANGTAM = value;
    _set_eINGELANGTAM = true;
   }
  /// <summary>
  /// Clears only the flag; eINGELANGTAM keeps its old text, but it is no longer returned or
  /// encoded.
  /// </summary>
  public void setEINGELANGTAM() {
    _set_eINGELANGTAM = false;
   }
  public System.String EINGELANGTAM {
    get { if (!_set_eINGELANGTAM) { throw new XBException("field eINGELANGTAM not set"); }
    return eINGELANGTAM; }
    set { eINGELANGTAM = value;
  _set_eINGELANGTAM = true;}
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
  
    // XmlException from reading is rethrown as XBException, so callers deal with one exception
    // type.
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
	  int _index;
	  
	  // handle field vNR	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _mainElementNS, _mainElementName)) {
    	    // VNR must be the first child; any other element, or none, throws before later fields
    	    // are examined.
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _vNR = reader.ReadString();
	    vNR = _vNR;
  
  
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    if(contentFound) {
	      _mainElementName = reader.LocalName;
	      _mainElementNS = reader.NamespaceURI;
	    }

	  }
	  else {
  	    if (contentFound) {
	       throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	    }
            throw new XBOccurrencesException(0,"vNR");
	  }
	  
	  
	  // handle field vOLLZUGSDATUM	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _mainElementNS, _mainElementName)) {
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _vOLLZUGSDATUM = reader.ReadString();
            // Only the two date-named values get this collapse step; VNR, AZ and the ANTRAGSTEXT
            // entries keep the text exactly as read.
            _vOLLZUGSDATUM = XBSimpleType.whitespaceCollapse(_vOLLZUGSDATUM);
	    vOLLZUGSDATUM = _vOLLZUGSDATUM;
  
  
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    if(contentFound) {
	      _mainElementName = reader.LocalName;
	      _mainElementNS = reader.NamespaceURI;
	    }

	  }
	  else {
  	    if (contentFound) {
	       throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	    }
            throw new XBOccurrencesException(0,"vOLLZUGSDATUM");
	  }
	  
	  
	  // handle field hG	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _mainElementNS, _mainElementName)) {
	    // A new CODE_TEXT_Typ is created on each decode and reads its own subtree starting at the
	    // HG start tag.
	    hG = new CODE_TEXT_Typ();
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    hG.decode(reader, xbContext, false, false);
  
  
  	    // The reader advances past HG, and the next sibling's name becomes the one tested for AZ.
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    if(contentFound) {
	      _mainElementName = reader.LocalName;
	      _mainElementNS = reader.NamespaceURI;
	    }

	  }
	  else {
  	    if (contentFound) {
	       throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	    }
            throw new XBOccurrencesException(0,"hG");
	  }
	  
	  
	  // handle field aZ	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _mainElementNS, _mainElementName)) {
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _aZ = reader.ReadString();
	    aZ = _aZ;
  
  
  	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    if(contentFound) {
	      _mainElementName = reader.LocalName;
	      _mainElementNS = reader.NamespaceURI;
	    }

	  }
	  else {
  	    if (contentFound) {
	       throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	    }
            throw new XBOccurrencesException(0,"aZ");
	  }
	  
	  		
	  // _index counts ANTRAGSTEXT entries; resetting the list here keeps a reused instance from
	  // holding entries left by an earlier decode.
	  _index = 0;
	  aNTRAGSTEXT = new List<System.String>();
	  if (contentFound) {
	  // Consumes consecutive ANTRAGSTEXT children; for example, three in a row give _index 3 and
	  // stop at the next differing element or at the end.
	  while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _mainElementNS, _mainElementName)) {
	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String aNTRAGSTEXTVal = reader.ReadString();
	    aNTRAGSTEXT.Add(aNTRAGSTEXTVal);
	    _index += 1;
	 
	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	    // With no element left, the loop stops and the name variables still hold the last
	    // ANTRAGSTEXT, which the occurrence check below ignores because contentFound is false.
	    if (!contentFound) {
	      break;
	    }
	    _mainElementName = reader.LocalName;
	    _mainElementNS = reader.NamespaceURI;
	  }
	  }
	  // Zero entries with nothing left reports ANTRAGSTEXT as missing; zero entries followed by
	  // another element names that element as unexpected.
	  if (_index < 1 && !contentFound) {
	    throw new XBOccurrencesException(_index, "aNTRAGSTEXT");
	  }
	  else if (_index == 0L && contentFound) {
	    throw new XBUnexpectedElementException(_mainElementNS, _mainElementName);
	  }
	  
	  
	  // handle field eINGELANGTAM	  
 	  if (contentFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _mainElementNS, _mainElementName)) {
    	    // EINGELANGTAM is optional: when the current element does not match, it falls through
    	    // to the leftover check below.
    	    xbContext.decodeSchemaLocationAttrs(reader);
	    System.String _eINGELANGTAM = reader.ReadString();
            _eINGELANGTAM = XBSimpleType.whitespaceCollapse(_eINGELANGTAM);
	    eINGELANGTAM = _eINGELANGTAM;
	    _set_eINGELANGTAM = true;
  
	    contentFound = XMLStreamHelper.moveToContentElement(reader);
	  }

	  // Check if there is any unknown/extra content

  	  if (decodeAllContent && contentFound) {
	    // decode passes decodeAllContent as true, so any element after the last recognised child
	    // fails decoding.
	    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  	  }
  	}
  	else {
    	    // The element was empty or had no child element, so the required VNR is missing.
    	    throw new XBOccurrencesException(0); // Required Empty content not found
  	}
  	// Tells the caller whether an element remains after this type's content.
  	return contentFound;
    } catch (XmlException e) {
      throw new XBException(e.ToString(),e);
    }
  }

  // Encode all the elements now

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

	String _text;
		// handle field vNR
  	encoder.encodeStartElement("VNR",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = vNR;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
        // handle field vOLLZUGSDATUM
  	encoder.encodeStartElement("VOLLZUGSDATUM",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = vOLLZUGSDATUM;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
    // HG is required, so encoding throws when it is null.
    if (hG == null) { 
      throw new XBException("field hG not set"); 
    }
        // handle field hG
  	encoder.encodeStartElement("HG",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
        // HG's own encode writes its content between the HG start and end tags written here; it
        // passes no declared type and does not request nil.
        hG.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
        // handle field aZ
  	encoder.encodeStartElement("AZ",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = aZ;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
    // At least one ANTRAGSTEXT is required; a null or empty list throws with a count of 0 in
    // either case.
    if (aNTRAGSTEXT == null || aNTRAGSTEXT.Count < 1) {
      throw new XBOccurrencesException(aNTRAGSTEXT == null ? 0: aNTRAGSTEXT.Count);
    }
        // handle field aNTRAGSTEXT
    if (aNTRAGSTEXT != null) {
      foreach(Object __item in this.aNTRAGSTEXT) {
        encoder.encodeStartElement("ANTRAGSTEXT",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
      {
        // Each entry becomes its own ANTRAGSTEXT element, in list order.
        _text = (String)__item;
       encoder.encodeChars(_text);
      }
      encoder.encodeEndElement();
      }
    }
    // EINGELANGTAM is written only while its flag is set, which matches its optional decoding.
    if (_set_eINGELANGTAM) {
        // handle field eINGELANGTAM
  	encoder.encodeStartElement("EINGELANGTAM",
        _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
    {
        _text = eINGELANGTAM;
       encoder.encodeChars(_text);
    }
    encoder.encodeEndElement();
    }
  }
  /// <summary>
  /// encode compares this schema type name with the declared type to decide whether xsi:type must
  /// be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VOLLZ_Typ");
  // This array is used by encode/decode functions to
  // quickly find namespace/name for any element
  
  protected static Object[] particleInfo = new Object[]{
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VNR"), //0
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VOLLZUGSDATUM"), //1
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "HG"), //2
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AZ"), //3
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ANTRAGSTEXT"), //4
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "EINGELANGTAM"), //5
  };

  
// Decode method
  
    public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)  {
    base.decodeNamespaces (reader);
    // Read on the start tag before the attribute loop moves the reader; decodeContent relies on
    // it.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	for (bool cont = reader.MoveToFirstAttribute(); cont; cont = reader.MoveToNextAttribute()) {
      System.String text = reader.Value;
      System.String ns = reader.NamespaceURI;
      System.String name = reader.LocalName;
      System.String prefix = reader.Prefix;
      	// xsi and xmlns attributes are skipped; the rest go to decodeAttr, which recognises none
      	// and returns false.
      	if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
       	   ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
      {
         continue;
      }
      	decodeAttr(name, ns, prefix, text, null, xbContext);
    }
	validateAttrs(null);
	// A nilled element must be empty, so no children are decoded and all fields keep their earlier
	// values.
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
    // xsi:type naming VOLLZ_Typ is added only when a declared type is supplied and differs from
    // it.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    // ignoreContent writes xsi:nil="true", and none of the six child elements are emitted.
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
