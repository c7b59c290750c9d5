/*
 * Maps one XML complex type, a fixed sequence of eight required string child elements, to and from
 * an object, using the XBinder runtime. decode first records whether the element is empty in
 * elementEmpty, which decodeContent reads later, so decode must run before decodeContent. decode
 * then offers each attribute to decodeAttr and either asserts an empty nilled element or hands off
 * to decodeContent. decodeContent walks the children in the order given by particleInfo and passes
 * each text through a per-field restriction class such as FBString6 or FBString95. encode mirrors
 * this order, writing xsi:type, the attributes, and then either xsi:nil or all eight child
 * elements, while createObject picks this class or one of three derived classes by schema type
 * name.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
  public class DKZ03_E_Typ : XBComplexType
  {
    /// <summary>
    /// Schema type name of this class. createObject compares against it, and encode writes it as
    /// xsi:type whenever the caller's declared type is a different name.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ03_E_Typ");
    /// <summary>
    /// Expected child element names in sequence order. decodeContent indexes these by position 0 to
    /// 7 and encodeContent writes the elements in the same order, so reordering this array without
    /// also changing both methods breaks the round trip.
    /// </summary>
    protected static object[] particleInfo = new object[8] {
                                         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZUSTELLANWEISUNG")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STRASSE")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HAUSNUMMER")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STIEGE")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TUERNUMMER")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STAAT")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PLZ")
                              
                                         , new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORT")
                              };

    /// <summary>
    /// Set by decode from the start tag. When true, decodeContent never looks for children and
    /// throws XBOccurrencesException(0), because all eight children are required.
    /// </summary>
    protected bool elementEmpty;
    
                    /// <summary>
                    /// Each of the eight value fields stays null until a setter or decode assigns
                    /// it. Only ORT and PLZ are encoded through FBString95 and FBString6, whose
                    /// encode reads value.Length, so a null ORT or PLZ makes encodeContent throw
                    /// NullReferenceException.
                    /// </summary>
                    protected string zUSTELLANWEISUNG;
                    
                                        
                    protected string sTRASSE;
                    
                                        
                    protected string hAUSNUMMER;
                    
                                        
                    protected string sTIEGE;
                    
                                        
                    protected string tUERNUMMER;
                    
                                        
                    protected string sTAAT;
                    
                                        
                    protected string pLZ;
                    
                                        
                    protected string oRT;
                    
                        

    /// <summary>
    /// A null type yields the base class. Any other name must equal this class's XSD_TYPE or one of
    /// the three derived types' names, otherwise XBValidationException reports the unmatched name.
    /// For example, passing PE_DKZ03_E_Typ.XSD_TYPE returns a new PE_DKZ03_E_Typ.
    /// </summary>
    public static DKZ03_E_Typ createObject(XBQualifiedName type)
    {
      if (type == null || type.equals(XSD_TYPE))
        return new DKZ03_E_Typ();
      if (type.equals(FI_DKZ03_E_Typ.XSD_TYPE))
        return new FI_DKZ03_E_Typ();
      if (type.equals(ZW_DKZ03_E_Typ.XSD_TYPE))
        return new ZW_DKZ03_E_Typ();
      if (type.equals(PE_DKZ03_E_Typ.XSD_TYPE))
        return new PE_DKZ03_E_Typ();
      throw new XBValidationException("unknown type:" + type);
    }
    
                
                    /// <summary>
                    /// The get/set methods and the property of the same name read and write one
                    /// shared field. Setters store the value unchecked, so length and pattern
                    /// limits are enforced only when encode or decode runs the restriction classes.
                    /// </summary>
                    public string getZUSTELLANWEISUNG()
                    {
                        return zUSTELLANWEISUNG;
                    }
                    
                    public void setZUSTELLANWEISUNG(string value)
                    {
                        this.zUSTELLANWEISUNG = value;
                    }
                    
                    public string ZUSTELLANWEISUNG
                    {
                        get
                        {
                            return zUSTELLANWEISUNG;
                        }
                        
                        set
                        {
                            this.zUSTELLANWEISUNG = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getSTRASSE()
                    {
                        return sTRASSE;
                    }
                    
                    public void setSTRASSE(string value)
                    {
                        this.sTRASSE = value;
                    }
                    
                    public string STRASSE
                    {
                        get
                        {
                            return sTRASSE;
                        }
                        
                        set
                        {
                            this.sTRASSE = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getHAUSNUMMER()
                    {
                        return hAUSNUMMER;
                    }
                    
                    public void setHAUSNUMMER(string value)
                    {
                        this.hAUSNUMMER = value;
                    }
                    
                    public string HAUSNUMMER
                    {
                        get
                        {
                            return hAUSNUMMER;
                        }
                        
                        set
                        {
                            this.hAUSNUMMER = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getSTIEGE()
                    {
                        return sTIEGE;
                    }
                    
                    public void setSTIEGE(string value)
                    {
                        this.sTIEGE = value;
                    }
                    
                    public string STIEGE
                    {
                        get
                        {
                            return sTIEGE;
                        }
                        
                        set
                        {
                            this.sTIEGE = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getTUERNUMMER()
                    {
                        return tUERNUMMER;
                    }
                    
                    public void setTUERNUMMER(string value)
                    {
                        this.tUERNUMMER = value;
                    }
                    
                    public string TUERNUMMER
                    {
                        get
                        {
                            return tUERNUMMER;
                        }
                        
                        set
                        {
                            this.tUERNUMMER = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getSTAAT()
                    {
                        return sTAAT;
                    }
                    
                    public void setSTAAT(string value)
                    {
                        this.sTAAT = value;
                    }
                    
                    public string STAAT
                    {
                        get
                        {
                            return sTAAT;
                        }
                        
                        set
                        {
                            this.sTAAT = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getPLZ()
                    {
                        return pLZ;
                    }
                    
                    public void setPLZ(string value)
                    {
                        this.pLZ = value;
                    }
                    
                    public string PLZ
                    {
                        get
                        {
                            return pLZ;
                        }
                        
                        set
                        {
                            this.pLZ = value;
                        }
                        
                    }
                    
                
                        
                
                    public string getORT()
                    {
                        return oRT;
                    }
                    
                    public void setORT(string value)
                    {
                        this.oRT = value;
                    }
                    
                    public string ORT
                    {
                        get
                        {
                            return oRT;
                        }
                        
                        set
                        {
                            this.oRT = value;
                        }
                        
                    }
                    
                

    /// <summary>
    /// Has no checks because this type declares no attributes. decode passes null for the presence
    /// flags, so an override must tolerate a null array.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Returning false leaves every attribute unconsumed. decode ignores the result, so unknown
    /// attributes are silently skipped here.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    /// <summary>
    /// Writes no attributes because this type declares none. Derived types may override it.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Processes the children as a strict sequence: at each step the element at the reader must
    /// match the next particleInfo name, else it throws. If the content ends early, for example
    /// right after STRASSE, the HAUSNUMMER step sees isContentElement false and throws
    /// XBOccurrencesException(0, "hAUSNUMMER"). If STIEGE is skipped and TUERNUMMER follows
    /// HAUSNUMMER, the STIEGE step throws XBUnexpectedElementException for TUERNUMMER. It returns
    /// whether the reader stopped on a further element, which is possible only when
    /// decodeAllContent is false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        // An empty element short-circuits to false without touching the reader. Otherwise the
        // reader advances, and the result tells whether it now sits on an element start.
        bool isContentElement = (elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader));
        if(isContentElement)
        {
          // These placeholders are overwritten before first use. They exist only so each step can
          // refresh them.
          string eleName = "";
          string eleURI = "";
          
                    // get the qualified name of the current particle element...
                    eleName = reader.LocalName;
                    eleURI = reader.NamespaceURI;
                    
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eleURI, eleName))
                    {
                      
                          // Schema location attributes must be read while the reader is still on
                          // the start tag, before ReadString moves past it.
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      // ReadString returns the element's text content, so an empty child such as
                      // <ZUSTELLANWEISUNG/> gives "", which is still passed to the decoder.
                      string text = reader.ReadString();
                      
                            // Length and pattern violations from the decoder are not XmlException,
                            // so they reach the caller unwrapped.
                            zUSTELLANWEISUNG = FBString100.decode(text, xbContext);
                            
                      // Advances past the end tag to the next element, if any. The name refresh
                      // below is needed because the next match test compares eleName and eleURI,
                      // which would otherwise still hold this element's name.
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      // Distinguishes a wrong element in this position from running out of
                      // content. The name string identifies which required child was missing.
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "zUSTELLANWEISUNG");
                    }
                    
                        
                    // Same step as above for the second particle, with the text limited by
                    // FBString76.
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            sTRASSE = FBString76.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "sTRASSE");
                    }
                    
                        
                    // From here, HAUSNUMMER, STIEGE and TUERNUMMER all share the FBString10
                    // decoder.
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            hAUSNUMMER = FBString10.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "hAUSNUMMER");
                    }
                    
                        
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            sTIEGE = FBString10.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "sTIEGE");
                    }
                    
                        
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            tUERNUMMER = FBString10.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "tUERNUMMER");
                    }
                    
                        
                    // STAAT uses the FBString3 decoder.
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            sTAAT = FBString3.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "sTAAT");
                    }
                    
                        
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            // FBString6.decode checks the pattern before the length, so "1234567"
                            // that also passes the pattern throws XBLengthVioException(7).
                            pLZ = FBString6.decode(text, xbContext);
                            
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                      if(isContentElement)
                      {
                        // get the qualified name again since the element may have changed..
                        eleName = reader.LocalName;
                        eleURI = reader.NamespaceURI;
                      }
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "pLZ");
                    }
                    
                        
                    // This is the last particle, so after advancing only isContentElement matters
                    // and the names are not refreshed. The unmatched-element check reads the
                    // reader directly.
                    if(isContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], eleURI, eleName))
                    {
                      
                          xbContext.decodeSchemaLocationAttrs(reader);
                          
                      string text = reader.ReadString();
                      
                            // FBString95 rejects text longer than 95 characters.
                            oRT = FBString95.decode(text, xbContext);
                            
                      // Decides the return value: false after the closing content, true if some
                      // further element follows ORT.
                      isContentElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                      if(isContentElement)
                        throw new XBUnexpectedElementException(eleURI, eleName);
                      else
                        throw new XBOccurrencesException(0, "oRT");
                    }
                    
                    
          // Check if an element encountered is unmatched...
          if((decodeAllContent) && (isContentElement))
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        else
        {
          // Reached when the element was empty or no child element was found, since the first
          // child is required.
          throw new XBOccurrencesException(0);
        }
        
        // With decodeAllContent true this is always false here, because a trailing element would
        // already have thrown.
        return isContentElement;
      }
      catch (XmlException e)
      {
        // Only XmlException from the reader is wrapped into XBException. XBinder exceptions thrown
        // above pass through as they are.
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Writes all eight children unconditionally and in particleInfo order, since none is optional.
    /// If a restriction class throws partway, the elements already written stay in the encoder's
    /// output.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
                    encoder.encodeStartElement("ZUSTELLANWEISUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // This one buffer is reused for every child's encoded text.
                    string _tempStr;
                    
                                _tempStr = FBString100.encode(zUSTELLANWEISUNG, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("STRASSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                _tempStr = FBString76.encode(sTRASSE, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("HAUSNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                _tempStr = FBString10.encode(hAUSNUMMER, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("STIEGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                _tempStr = FBString10.encode(sTIEGE, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("TUERNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                _tempStr = FBString10.encode(tUERNUMMER, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                _tempStr = FBString3.encode(sTAAT, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("PLZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                // FBString6.encode checks the length before the pattern, so a
                                // value of seven characters throws XBLengthVioException(7) after
                                // the PLZ start tag has already been written.
                                _tempStr = FBString6.encode(pLZ, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                                        
                    encoder.encodeStartElement("ORT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    
                                // FBString95.encode likewise throws NullReferenceException on a
                                // null oRT, and throws XBLengthVioException above 95 characters.
                                _tempStr = FBString95.encode(oRT, xbContext);
                                
                    encoder.encodeChars(_tempStr);
                    
                    encoder.encodeEndElement();
                    
                    
    }

    /// <summary>
    /// The order matters. Namespaces come first, then the empty-element flag, then attributes, then
    /// content. isNilled means the element carried xsi:nil, so no children are read and every field
    /// keeps its previous value.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);
      // Captured while the reader is still on the start tag, before the attribute loop below moves
      // it onto attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool attrToProcess;
      for (attrToProcess = reader.MoveToFirstAttribute(); attrToProcess; attrToProcess = reader.MoveToNextAttribute())
      {
        string tmpValue = reader.Value;
        string tmpUri = reader.NamespaceURI;
        string tmpName = reader.LocalName;
        string tmpPrefix = reader.Prefix;

        // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil) and namespace
        // declarations are handled elsewhere, so only other attributes reach decodeAttr.
        if ((tmpUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (tmpUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
          decodeAttr(tmpName, tmpUri, tmpPrefix, tmpValue, null, xbContext);
      }
      validateAttrs(null);

      // A nilled element must have no content, which assertEmptyElement enforces.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // Passing true makes any element after ORT an error instead of leaving it for the caller.
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// elemDeclType is the type the enclosing schema declares for this element. A null declared
    /// type skips xsi:type, as does one equal to XSD_TYPE.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);
      if (!(elemDeclType == null) && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);

      // ignoreContent produces xsi:nil="true" with no children, which decode accepts when called
      // with isNilled true.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        encodeContent(encoder, xbContext);
      }
    }
  }

}
