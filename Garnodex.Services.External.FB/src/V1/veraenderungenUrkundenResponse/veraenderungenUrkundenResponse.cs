/*
 * Maps one XML response document to objects and back. The document codec reads a single root
 * element into a response element, which holds optional VON and BIS attributes and a list of
 * change entries; each entry holds KEY, an optional DOKUMENTART, VOLLZUGSDATUM, CONTENTTYPE and
 * DATEIENDUNG. Decoding runs top-down: each decode reads namespaces and attributes first, then
 * decodeContent walks the child elements in a fixed order through the XmlTextReader and hands
 * nested elements to the child type's decode. Encoding follows the same order, writing attributes
 * before content. A context object is passed through every call and carries schema location
 * attributes from decode to encode.
 */
namespace Garnodex.Services.External.FB.V1.veraenderungenUrkundenResponse {
 using System;
 using System.Collections;
 
/// <summary>
/// One change entry with five child elements, read and written in the fixed order KEY, DOKUMENTART,
/// VOLLZUGSDATUM, CONTENTTYPE, DATEIENDUNG, of which only DOKUMENTART may be absent on decode.
/// </summary>
public  class VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG : com.objsys.xbinder.runtime.XBComplexType {
  /// <summary>
  /// encode compares this name with the declared type the caller passes, to decide whether an
  /// xsi:type attribute is needed.
  /// </summary>
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG");
  /// <summary>
  /// Set by decode before the attributes are read; when true, decodeContent reads no children and,
  /// because KEY is required here, throws an occurrences error.
  /// </summary>
  protected bool elementEmpty;
  // element(s)
  protected string kEY;
  protected CODE_TEXT_Typ dOKUMENTART;
  protected string vOLLZUGSDATUM;
  protected string cONTENTTYPE;
  protected string dATEIENDUNG;
  /// <summary>
  /// Entries 0 to 4 follow the child order; decodeContent matches each child's namespace and local
  /// name against the entry at the matching index, so reordering this array changes which child
  /// each step accepts.
  /// </summary>
  protected static object[] particleInfo = new object[] {			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","KEY"),
			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","DOKUMENTART"),
			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","VOLLZUGSDATUM"),
			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","CONTENTTYPE"),
			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","DATEIENDUNG")};
  
  /**
   * Gets the value of the KEY element.
   *
   * @return the element value or null if not set
   */
  public   string getKEY() 
  {
    return kEY;
  }
  
  /**
   * Sets the value of the KEY element.
   * @param value the element value
   */
  public  void setKEY(string value) 
  {
    kEY = value;
    
  }
  
  
  /// <summary>
  /// The property and the get/set pair share one field, and neither side checks for null.
  /// </summary>
  public   string KEY {
    get { return kEY;}
    set { kEY = value;}
  }

  

  /**
   * Gets the value of the DOKUMENTART element.
   *
   * @return the element value; throws if not set
   */
  public   CODE_TEXT_Typ getDOKUMENTART() 
  {
    // Unlike the string getters, this throws XBException when the element was not set, so callers
    // should test isSetDOKUMENTART first.
    if (dOKUMENTART == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field dOKUMENTART not set");
    }
    
    return dOKUMENTART;
  }

  /**
   * Checks if the value of the DOKUMENTART element is set.
   *
   * @return true if the element value is set, false otherwise
   */
  public   bool isSetDOKUMENTART() 
  {
    return dOKUMENTART != null;
  }
  
  /**
   * Sets the value of the DOKUMENTART element.
   * @param value the element value
   */
  public  void setDOKUMENTART(CODE_TEXT_Typ value) 
  {
    dOKUMENTART = value;
    
  }
  
  
  /// <summary>
  /// The getter throws in the same way, so reading it on an entry decoded without DOKUMENTART
  /// raises XBException instead of returning null.
  /// </summary>
  public   CODE_TEXT_Typ DOKUMENTART {
    get 
    {
      if (dOKUMENTART == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field dOKUMENTART not set");
      }
      
      return dOKUMENTART;
    }
    set { dOKUMENTART = value;}
  }


  /**
   * Gets the value of the VOLLZUGSDATUM element.
   *
   * @return the element value or null if not set
   */
  public   string getVOLLZUGSDATUM() 
  {
    return vOLLZUGSDATUM;
  }
  
  /**
   * Sets the value of the VOLLZUGSDATUM element.
   * @param value the element value
   */
  public  void setVOLLZUGSDATUM(string value) 
  {
    vOLLZUGSDATUM = value;
    
  }
  
  
  public   string VOLLZUGSDATUM {
    get { return vOLLZUGSDATUM;}
    set { vOLLZUGSDATUM = value;}
  }

  

  /**
   * Gets the value of the CONTENTTYPE element.
   *
   * @return the element value or null if not set
   */
  public   string getCONTENTTYPE() 
  {
    return cONTENTTYPE;
  }
  
  /**
   * Sets the value of the CONTENTTYPE element.
   * @param value the element value
   */
  public  void setCONTENTTYPE(string value) 
  {
    cONTENTTYPE = value;
    
  }
  
  
  public   string CONTENTTYPE {
    get { return cONTENTTYPE;}
    set { cONTENTTYPE = value;}
  }

  

  /**
   * Gets the value of the DATEIENDUNG element.
   *
   * @return the element value or null if not set
   */
  public   string getDATEIENDUNG() 
  {
    return dATEIENDUNG;
  }
  
  /**
   * Sets the value of the DATEIENDUNG element.
   * @param value the element value
   */
  public  void setDATEIENDUNG(string value) 
  {
    dATEIENDUNG = value;
    
  }
  
  
  public   string DATEIENDUNG {
    get { return dATEIENDUNG;}
    set { dATEIENDUNG = value;}
  }

  

  /// <summary>
  /// This type has no attributes: validateAttrs does nothing, decodeAttr returns false for every
  /// attribute, and encodeAttrs writes nothing.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
  {
    
  }
  
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,com.objsys.xbinder.runtime.XBContext xbContext) 
  {
    return false;
  }
  
  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext)
  {
  }
  
  /// <summary>
  /// Each step compares the current child's name with particleInfo and, on a match, reads that
  /// child and moves to the next content element; the result tells whether content remains after
  /// the last child. Example: children KEY, VOLLZUGSDATUM, CONTENTTYPE, DATEIENDUNG decode with
  /// dOKUMENTART left null, while KEY, DOKUMENTART, CONTENTTYPE, DATEIENDUNG throws
  /// XBUnexpectedElementException naming CONTENTTYPE at the VOLLZUGSDATUM step.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool decodeAllContent)
  {
    try {
      bool moreContent;
      if (elementEmpty) {
        moreContent = false;
      } else {
        // Returns whether the reader now stands on a child element; false means there are no
        // children to read.
        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      }
      if (moreContent) {
        String childName = null;
        String childNS = null;
        childName = reader.LocalName;
        childNS = reader.NamespaceURI;    
        // KEY is required: if the first child has another name, this throws
        // XBUnexpectedElementException with that child's namespace and name.
        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName))
        {
            // element field
            // read simple element content
            xbContext.decodeSchemaLocationAttrs(reader);
            // Text is stored as read, with no whitespace collapse, unlike VOLLZUGSDATUM.
            string tmp = reader.ReadString();
            kEY = tmp;
           
            // childName and childNS are refreshed only when another element follows, so the next
            // step tests the new child.
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
        } 
        else
        {
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
          }
        }

        // DOKUMENTART has no else branch: if the next child has another name, the reader stays put
        // and the VOLLZUGSDATUM step tests that same child.
        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], childNS, childName))
        {
            // element set field so just allocate an element value
            dOKUMENTART = new CODE_TEXT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            // The nested type reads its own attributes and children and leaves the reader where
            // the next moveToContentElement continues.
            dOKUMENTART.decode(reader, xbContext, false, false);
	
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
        } 

        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], childNS, childName))
        {
            // element field
            // read simple element content
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp = reader.ReadString();
            // Leading and trailing whitespace is removed and inner runs are reduced to one space,
            // so " a   b " is stored as "a b".
            tmp = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(tmp);
            vOLLZUGSDATUM = tmp;
           
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
        } 
        else
        {
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vOLLZUGSDATUM");
          }
        }

        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], childNS, childName))
        {
            // element field
            // read simple element content
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp = reader.ReadString();
            cONTENTTYPE = tmp;
           
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              childName = reader.LocalName;
              childNS = reader.NamespaceURI;
            }
        } 
        else
        {
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cONTENTTYPE");
          }
        }

        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], childNS, childName))
        {
            // element field
            // read simple element content
            xbContext.decodeSchemaLocationAttrs(reader);
            string tmp = reader.ReadString();
            dATEIENDUNG = tmp;
           
            // childName is not refreshed after the last child because the check below reads the
            // name straight from the reader.
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        } 
        else
        {
          if (moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
          }
          else {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATEIENDUNG");
          }
        }
        // With decodeAllContent true, as decode passes it, any element after DATEIENDUNG throws,
        // so a call through decode never returns true.
        if (decodeAllContent && moreContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
					     reader.NamespaceURI, reader.LocalName);
        }
      } else {
        // Reached for an empty element or one without child elements; since KEY is required this
        // is an occurrences error.
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
      }
      return moreContent; 
    }
    catch(System.Xml.XmlException e) {
      // Parser errors are wrapped in XBException, with the message text and the original as inner
      // exception, so callers deal with one exception type.
      throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
    }    
  }
  
  
  /// <summary>
  /// Children are written in the same order decode expects. The four string elements are written
  /// every time, while DOKUMENTART is written only when set, so an entry decoded without it is
  /// encoded without it.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext)
  {
    // element
    {
      // plain simple type
      encoder.encodeStartElement("KEY", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
      string tmp = kEY;
      encoder.encodeChars(tmp);
      encoder.encodeEndElement();
    }
    
    // element
    {
      // complex type used for element
      if (dOKUMENTART != null)
      {
        encoder.encodeStartElement("DOKUMENTART", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        dOKUMENTART.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    
    // element
    {
      // plain simple type
      encoder.encodeStartElement("VOLLZUGSDATUM", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
      string tmp = vOLLZUGSDATUM;
      encoder.encodeChars(tmp);
      encoder.encodeEndElement();
    }
    
    // element
    {
      // plain simple type
      encoder.encodeStartElement("CONTENTTYPE", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
      string tmp = cONTENTTYPE;
      encoder.encodeChars(tmp);
      encoder.encodeEndElement();
    }
    
    // element
    {
      // plain simple type
      encoder.encodeStartElement("DATEIENDUNG", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
      string tmp = dATEIENDUNG;
      encoder.encodeChars(tmp);
      encoder.encodeEndElement();
    }
  }
  
  /// <summary>
  /// Order matters: namespaces and the empty-element flag are taken while the reader is still on
  /// the start tag, then the attributes, then the content.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, 
    com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, 
    bool hasDefault)
  {
    base.decodeNamespaces(reader);
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    // Attributes in the XML Schema instance and xmlns namespaces are skipped. The result of
    // decodeAttr is ignored, so unknown attributes are dropped without an error.
    for (bool haveAttrs = reader.MoveToFirstAttribute();
	 haveAttrs; haveAttrs = reader.MoveToNextAttribute()) {

      string attText = reader.Value;
      string attURI = reader.NamespaceURI;
      string attLocalName = reader.LocalName;
      string attPrefix = reader.Prefix;
      if (attURI.CompareTo(
	    "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
	  attURI.CompareTo(
	    "http://www.w3.org/2000/xmlns/") != 0) {
	decodeAttr(attLocalName, attURI, attPrefix, attText, null, xbContext);
      }
    }
    
    // The presence-flag array is passed as null; validateAttrs is empty in this type.
    validateAttrs(null);

    // For a nilled element the reader must stand on an empty element, and the fields keep the
    // values they had.
    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    
    // Passing true makes any unread trailing child an error, not a silent leftover.
    decodeContent(reader, xbContext, true);
  }
  
  /// <summary>
  /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
  /// content; the nil attribute comes before any content is written.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext, 
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent)
  {
    base.encodeNamespaces(encoder);

    // xsi:type is written only when the caller gives a declared type other than XSD_TYPE; the
    // calls in this document pass null, so none comes from here.
    if (elemDeclType != null &&
      XSD_TYPE.equals(elemDeclType) == false) {
      encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);

    // With ignoreContent the element is marked xsi:nil="true" and no children are written.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }

    encodeContent(encoder, xbContext);
  }
  
}

 
/// <summary>
/// Response element: optional VON and BIS attributes and any number of consecutive VERAENDERUNG
/// children.
/// </summary>
public  class VERAENDERUNGENURKUNDERESPONSE_ELEM : com.objsys.xbinder.runtime.XBComplexType {
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "VERAENDERUNGENURKUNDERESPONSE_ELEM");
  protected bool elementEmpty;
  // attribute(s)
  protected string vON;
  /// <summary>
  /// Presence is tracked in a flag, apart from the value: getters throw and encodeAttrs skips the
  /// attribute while the flag is false.
  /// </summary>
  protected bool _set_vON;
  protected string bIS;
  protected bool _set_bIS;
  // element(s)
  protected System.Collections.Generic.IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> vERAENDERUNG;
  protected static object[] particleInfo = new object[] {			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","VERAENDERUNG")};
  
  /**
   * Gets the value of the VON attribute.
   *
   * @return the attribute value; throws if not set
   */
  public  string getVON() 
  {
    // Throws when the attribute was not given or was cleared, rather than returning a stale or
    // null value.
    if (!_set_vON)
    {
      throw new com.objsys.xbinder.runtime.XBException("field vON not set");
    }
    return vON;
  }

  /**
   * Checks if the value of the VON attribute is set.
   *
   * @return true if the attribute value is set, false otherwise
   */
  public  bool isSetVON() 
  {
    return _set_vON;
  }
  
  /**
   * Sets the value of the VON attribute.
   * @param value the attribute value
   */
  public  void setVON(string value) 
  {
    vON = value;
    _set_vON = true;
    
  }
  
  /// <summary>
  /// Clears only the flag; the old value stays in the field but cannot be read through the getter
  /// or property until it is set again.
  /// </summary>
  public  void setVON()
  {
    _set_vON = false;
  }
  
  public  string VON {
    get 
    {
      if (!_set_vON)
      {
        throw new com.objsys.xbinder.runtime.XBException("field vON not set");
      }
      return vON;
    }
    set { vON = value; _set_vON = true; }
  }

  

  /**
   * Gets the value of the BIS attribute.
   *
   * @return the attribute value; throws if not set
   */
  public  string getBIS() 
  {
    if (!_set_bIS)
    {
      throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
    }
    return bIS;
  }

  /**
   * Checks if the value of the BIS attribute is set.
   *
   * @return true if the attribute value is set, false otherwise
   */
  public  bool isSetBIS() 
  {
    return _set_bIS;
  }
  
  /**
   * Sets the value of the BIS attribute.
   * @param value the attribute value
   */
  public  void setBIS(string value) 
  {
    bIS = value;
    _set_bIS = true;
    
  }
  
  public  void setBIS()
  {
    _set_bIS = false;
  }
  
  public  string BIS {
    get 
    {
      if (!_set_bIS)
      {
        throw new com.objsys.xbinder.runtime.XBException("field bIS not set");
      }
      return bIS;
    }
    set { bIS = value; _set_bIS = true; }
  }

  

  /**
   * Gets the value of the VERAENDERUNG element.
   *
   * @return the element list, created empty if not set
   */
  public   System.Collections.Generic.IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> getVERAENDERUNG() 
  {
    // Creates an empty list on first access, so isSetVERAENDERUNG is true afterwards, and
    // encodeContent then writes no entries.
    if (vERAENDERUNG == null)
    {
      vERAENDERUNG = new System.Collections.Generic.List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
    }
    
    return vERAENDERUNG;
  }

  /**
   * Checks if the value of the VERAENDERUNG element is set.
   *
   * @return true if the element value is set, false otherwise
   */
  public   bool isSetVERAENDERUNG() 
  {
    return vERAENDERUNG != null;
  }

  /**
   * Unsets the value of the VERAENDERUNG element.
   */
  public   void unsetVERAENDERUNG() 
  {
  vERAENDERUNG = null;
  }  
  
  /// <summary>
  /// There is no setter; callers fill the list the getter returns, created on first access as in
  /// getVERAENDERUNG.
  /// </summary>
  public   System.Collections.Generic.IList<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG> VERAENDERUNG {
    get 
    {
      if (vERAENDERUNG == null)
      {
        vERAENDERUNG = new System.Collections.Generic.List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
      }
      
      return vERAENDERUNG;
    }
  }

  protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
  {
    
  }
  
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,com.objsys.xbinder.runtime.XBContext xbContext) 
  {
    // Name and namespace must both match exactly. An unprefixed attribute has an empty namespace
    // URI, does not match, and falls through to false, so decode ignores it.
    if (name.CompareTo("VON") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse") == 0) {
      // Whitespace is collapsed before storing, so " a  b " becomes "a b".
      text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
      vON = text;
      _set_vON = true;
      return true;
    }
    if (name.CompareTo("BIS") == 0 &&
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse") == 0) {
      text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
      bIS = text;
      _set_bIS = true;
      return true;
    }
    
    return false;
  }
  
  /// <summary>
  /// Only attributes whose flag is set are written, with the namespace and prefix from the helper
  /// class.
  /// </summary>
  protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext)
  {
    {
      // plain simple type
      if (_set_vON)
      {
        string tmp = vON;
        encoder.encodeAttr("VON", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX, tmp);
      }
    }
    
    {
      // plain simple type
      if (_set_bIS)
      {
        string tmp = bIS;
        encoder.encodeAttr("BIS", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX, tmp);
      }
    }
  }
  
  /// <summary>
  /// Reads consecutive VERAENDERUNG children into a fresh list. Example: three VERAENDERUNG
  /// elements followed by another element give a list of three, the loop stops at the other
  /// element, and the check below throws. For an empty response element nothing is read and the
  /// list keeps its earlier value, null on a new object.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader,com.objsys.xbinder.runtime.XBContext xbContext,bool decodeAllContent)
  {
    try {
      bool moreContent;
      if (elementEmpty) {
        moreContent = false;
      } else {
        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      }
      if (moreContent) {
        String childName = null;
        String childNS = null;
        childName = reader.LocalName;
        childNS = reader.NamespaceURI;    
        int nOccurrences = 0;
        // A fresh list replaces any entries from an earlier decode; if the first child is not
        // VERAENDERUNG the list stays empty and the trailing-content check throws.
        vERAENDERUNG = new System.Collections.Generic.List<VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG>();
		
        if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName))
        {
	  // Each pass decodes one entry and continues only while the next child element is again
	  // VERAENDERUNG.
	  for (;;) {
            VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG tmp_1 = new VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG();
	
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp_1.decode(reader, xbContext, false, false);
    
            vERAENDERUNG.Add(tmp_1);
            nOccurrences++;
        

            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
	    // No further child element ends the list, and the method returns false.
	    if (moreContent == false) { break; }
	    childName = reader.LocalName;
	    childNS = reader.NamespaceURI;
	    if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName) == false) {
	      break;
	    }
          }
        } 
        if (decodeAllContent && moreContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
					     reader.NamespaceURI, reader.LocalName);
        }
      }
      return moreContent; 
    }
    catch(System.Xml.XmlException e) {
      throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
    }    
  }
  
  
  /// <summary>
  /// Writes the VERAENDERUNG start and end tags here while each entry writes its own children; a
  /// null or empty list writes nothing.
  /// </summary>
  protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,com.objsys.xbinder.runtime.XBContext xbContext)
  {
    // element set
    if (vERAENDERUNG != null)
    {
      foreach (VERAENDERUNGENURKUNDERESPONSE_ELEM_VERAENDERUNG tmp in vERAENDERUNG)
      {
        encoder.encodeStartElement("VERAENDERUNG", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        tmp.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
  }
  
  /// <summary>
  /// Same decoding order as the entry type: namespaces, empty flag, attributes except xsi and xmlns
  /// ones, then content, which must be read completely.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, 
    com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, 
    bool hasDefault)
  {
    base.decodeNamespaces(reader);
    elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

    for (bool haveAttrs = reader.MoveToFirstAttribute();
	 haveAttrs; haveAttrs = reader.MoveToNextAttribute()) {

      string attText = reader.Value;
      string attURI = reader.NamespaceURI;
      string attLocalName = reader.LocalName;
      string attPrefix = reader.Prefix;
      if (attURI.CompareTo(
	    "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
	  attURI.CompareTo(
	    "http://www.w3.org/2000/xmlns/") != 0) {
	decodeAttr(attLocalName, attURI, attPrefix, attText, null, xbContext);
      }
    }
    
    validateAttrs(null);

    if (isNilled) {
      com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    
    decodeContent(reader, xbContext, true);
  }
  
  /// <summary>
  /// Same encoding order as the entry type; VON and BIS, when set, are written before any nil
  /// marker or child.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext, 
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent)
  {
    base.encodeNamespaces(encoder);

    if (elemDeclType != null &&
      XSD_TYPE.equals(elemDeclType) == false) {
      encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);

    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }

    encodeContent(encoder, xbContext);
  }
  
}

 
/// <summary>
/// Codec for the whole document: decodeDocument and encodeDocument use the shared context and wrap
/// decode and encode, which handle the single root element.
/// </summary>
public class VERAENDERUNGENURKUNDERESPONSE_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
  /// <summary>
  /// decodeDocument and encodeDocument both use this context, so schema location attributes read
  /// from one document are what encodeDocument writes next.
  /// </summary>
  public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
  protected static object[] particleInfo = new object[] {			 new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse","VERAENDERUNGENURKUNDERESPONSE")};
  protected bool elementEmpty;
  // Document content - one of the following elements
  // global element
  protected VERAENDERUNGENURKUNDERESPONSE_ELEM vERAENDERUNGENURKUNDERESPONSE;
  
  /**
   * Gets the value of the VERAENDERUNGENURKUNDERESPONSE element.
   *
   * @return the element value; throws if not set
   */
  public   VERAENDERUNGENURKUNDERESPONSE_ELEM getVERAENDERUNGENURKUNDERESPONSE() 
  {
    if (vERAENDERUNGENURKUNDERESPONSE == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field vERAENDERUNGENURKUNDERESPONSE not set");
    }
    
    return vERAENDERUNGENURKUNDERESPONSE;
  }

  /**
   * Checks if the value of the VERAENDERUNGENURKUNDERESPONSE element is set.
   *
   * @return true if the element value is set, false otherwise
   */
  public   bool isSetVERAENDERUNGENURKUNDERESPONSE() 
  {
    return vERAENDERUNGENURKUNDERESPONSE != null;
  }
  
  /**
   * Sets the value of the VERAENDERUNGENURKUNDERESPONSE element.
   * @param value the element value
   */
  public  void setVERAENDERUNGENURKUNDERESPONSE(VERAENDERUNGENURKUNDERESPONSE_ELEM value) 
  {
    vERAENDERUNGENURKUNDERESPONSE = value;
    
  }
  
  
  public   VERAENDERUNGENURKUNDERESPONSE_ELEM VERAENDERUNGENURKUNDERESPONSE {
    get 
    {
      if (vERAENDERUNGENURKUNDERESPONSE == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field vERAENDERUNGENURKUNDERESPONSE not set");
      }
      
      return vERAENDERUNGENURKUNDERESPONSE;
    }
    set { vERAENDERUNGENURKUNDERESPONSE = value;}
  }


  /// <summary>
  /// Runs the library's document-start step on the reader before decode checks the current
  /// element's name.
  /// </summary>
  public void decodeDocument(System.Xml.XmlTextReader reader)
  {
    com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
  }
  
  /// <summary>
  /// Writes the document start before the root element; encode throws if no root has been set or
  /// decoded.
  /// </summary>
  public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder)
  {
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
  }
  
  /// <summary>
  /// The reader must stand on the root element. A matching name creates a new response object and
  /// decodes into it; any element after the root throws.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader,
    com.objsys.xbinder.runtime.XBContext xbContext)
  {
    // Schema location attributes left in the context are cleared before the root's own are read at
    // the match below.
    xbContext.clearSchemaLocationAttrs();
     
    try {
      bool moreContent;
      String childName = null;
      String childNS = null;
      childName = reader.LocalName;
      childNS = reader.NamespaceURI;
      // moreContent starts as true, so a root with another name takes the
      // XBUnexpectedElementException branch naming that element.
      moreContent = true;

      if (moreContent && 
			 com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], childNS, childName))
      {
        // global element so just allocate an element value
        vERAENDERUNGENURKUNDERESPONSE = new VERAENDERUNGENURKUNDERESPONSE_ELEM();
        // What is read here into the context is written back onto the root element by encode
        // through encodeSchemaLocationAttrs.
        xbContext.decodeSchemaLocationAttrs(reader);
        vERAENDERUNGENURKUNDERESPONSE.decode(reader, xbContext, false, false);
        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      } 
      else
      { 
        if (moreContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(childNS, childName);
        }
        else {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vERAENDERUNGENURKUNDERESPONSE");
        }
      }

      // Only one root is allowed; a further content element after it throws
      // XBUnexpectedElementException.
      if (moreContent) {
        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
          reader.NamespaceURI, reader.LocalName);
      }
    } catch(System.Xml.XmlException e) {
      throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
    }    
  }
  
  /// <summary>
  /// Writes the root start tag, then the schema location attributes from the context, then the
  /// response element's attributes and content, and closes the root.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext)
  {
    
    // Element reference
    if (vERAENDERUNGENURKUNDERESPONSE == null)
    {
      throw new com.objsys.xbinder.runtime.XBException("field vERAENDERUNGENURKUNDERESPONSE not set");
    }
    
    encoder.encodeStartElement("VERAENDERUNGENURKUNDERESPONSE", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
    xbContext.encodeSchemaLocationAttrs(encoder);
    vERAENDERUNGENURKUNDERESPONSE.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
  
}

 
/// <summary>
/// Namespace constants shared by every encode call in this document.
/// </summary>
public  class _veraenderungenUrkundenResponse {
  
  /// <summary>
  /// Binds the empty prefix to the namespace, while the encode calls in this document use the
  /// prefix in NS_PREFIX.
  /// </summary>
  public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = {
    new com.objsys.xbinder.runtime.XBXmlNamespace("", 
      "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse")
  };
  
  /// <summary>
  /// Must equal the namespace in each XSD_TYPE and particleInfo entry: encode writes with NS_URI
  /// but decode matches the literals, so changing only this value would give output that decode
  /// rejects.
  /// </summary>
  public static  readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse";
  public static  readonly string NS_PREFIX = "fb";
  public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
}
 
}
