/*
 * Binds FI_DKZ02_A_Typ from the AuszugResponse schema. It has four optional attributes (VNR,
 * AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR) and content of zero or
 * more BEZEICHNUNG text elements followed by an optional AUSLAND. decode reads namespace
 * declarations, passes each start-tag attribute through decodeAttr, then calls decodeContent to
 * read the children in order. encode reverses this, writing attributes through encodeAttrs before
 * content through encodeContent. Each scalar has its own _set_ flag, so an empty string or false
 * differs from absent, while the BEZEICHNUNG list uses null for absent.
 */
using System;

using System.Collections;

using System.Collections.Generic;


using System.Xml;

using com.objsys.xbinder.runtime;





 namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {   
   /// 
   /// Use this class to encode and decode FI_DKZ02_A_Typ objects.
   /// 
   public class FI_DKZ02_A_Typ : XBComplexType {
   /// XML Schema information
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ02_A_Typ");
   /// <summary>
   /// VNR attribute value. _set_vNR records whether it is present, because a null or empty string
   /// alone cannot show that.
   /// </summary>
   protected String vNR;
   protected bool _set_vNR;
   /// <summary>
   /// AUFRECHT attribute. The flag is needed because false is also the default of an unset bool.
   /// </summary>
   protected bool aUFRECHT;
   protected bool _set_aUFRECHT;
   protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
   protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
   protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
   protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
   protected bool elementEmpty;
   /// <summary>
   /// BEZEICHNUNG texts in document order. null means absent.
   /// </summary>
   protected IList <String> bEZEICHNUNG;
   /// <summary>
   /// Index 0 is BEZEICHNUNG and index 1 is AUSLAND, both in the AuszugResponse namespace.
   /// decodeContent matches children against these in that order.
   /// </summary>
   protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSLAND")};
   protected String aUSLAND;
   protected bool _set_aUSLAND;

    
    /// <summary>
    /// Throws when VNR was never set or decoded, even though vNR may hold a value, so callers check
    /// isSetVNR first.
    /// </summary>
    public String getVNR () {
         if (!_set_vNR) {throw new XBException ("field vNR not set");}
         return vNR;
    }
    
    public  bool  isSetVNR ()
    { return _set_vNR; }

    public void setVNR (String value) { 
           vNR=value;
         _set_vNR = true;
    }

  /// <summary>
  /// This parameterless overload only clears the flag. The stored string stays, but the getter
  /// throws and encodeAttrs leaves the attribute out.
  /// </summary>
  public void setVNR ()
  { _set_vNR = false; }
  public string VNR {get{ if (!_set_vNR) {throw new XBException ("field vNR not set");}
         return vNR;}
    set{
           vNR = value;
         _set_vNR = true;}}
    
    /// <summary>
    /// Same pattern as VNR. An AUFRECHT that was set to false is still present and gets encoded.
    /// </summary>
    public bool getAUFRECHT () {
         if (!_set_aUFRECHT) {throw new XBException ("field aUFRECHT not set");}
         return aUFRECHT;
    }
    
    public  bool  isSetAUFRECHT ()
    { return _set_aUFRECHT; }

    public void setAUFRECHT (bool value) { 
           aUFRECHT=value;
         _set_aUFRECHT = true;
    }

  /// <summary>
  /// Clears only the flag, so AUFRECHT is dropped from output while aUFRECHT keeps its old value.
  /// </summary>
  public void setAUFRECHT ()
  { _set_aUFRECHT = false; }
  public bool AUFRECHT {get{ if (!_set_aUFRECHT) {throw new XBException ("field aUFRECHT not set");}
         return aUFRECHT;}
    set{
           aUFRECHT = value;
         _set_aUFRECHT = true;}}
    
    /// <summary>
    /// Follows the VNR pattern: throws when unset.
    /// </summary>
    public String getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
         if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");}
         return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }
    
    public  bool  isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
    { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value) { 
           mIT_FIRMA_GELOESCHT_DURCH_VNR=value;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

  /// <summary>
  /// Clears the presence flag only, which removes the attribute from encoded output.
  /// </summary>
  public void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
  { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }
  public string MIT_FIRMA_GELOESCHT_DURCH_VNR {get{ if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");}
         return mIT_FIRMA_GELOESCHT_DURCH_VNR;}
    set{
           mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;}}
    
    /// <summary>
    /// Follows the VNR pattern: throws when unset.
    /// </summary>
    public String getMIT_ZWL_GELOESCHT_DURCH_VNR () {
         if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");}
         return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }
    
    public  bool  isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
    { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value) { 
           mIT_ZWL_GELOESCHT_DURCH_VNR=value;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

  /// <summary>
  /// Clears the presence flag only, which removes the attribute from encoded output.
  /// </summary>
  public void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
  { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }
  public string MIT_ZWL_GELOESCHT_DURCH_VNR {get{ if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");}
         return mIT_ZWL_GELOESCHT_DURCH_VNR;}
    set{
           mIT_ZWL_GELOESCHT_DURCH_VNR = value;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;}}
    
    /// <summary>
    /// Creates an empty list on the first call, so isSetBEZEICHNUNG is true from then on even with
    /// no items added.
    /// </summary>
    public IList <String> getBEZEICHNUNG () {
      if (bEZEICHNUNG == null ) {bEZEICHNUNG = new  System.Collections.Generic.List<String>();}
        return bEZEICHNUNG;
    }
    
  public  bool  isSetBEZEICHNUNG ()
  { return bEZEICHNUNG != null; }
   
  /// <summary>
  /// Setting the list to null makes encodeContent write no BEZEICHNUNG elements.
  /// </summary>
  public void unsetBEZEICHNUNG()
  { bEZEICHNUNG = null; }
  /// <summary>
  /// Has no setter, so callers fill the returned list. It uses the same lazy creation as
  /// getBEZEICHNUNG.
  /// </summary>
  public System.Collections.Generic.IList <String> BEZEICHNUNG {get{ if (bEZEICHNUNG == null ) {bEZEICHNUNG = new  System.Collections.Generic.List<String>();}
      return bEZEICHNUNG;}}
    
    /// <summary>
    /// Throws when AUSLAND was not set or decoded.
    /// </summary>
    public String getAUSLAND () {
         if (!_set_aUSLAND) {throw new XBException ("field aUSLAND not set");}
         return aUSLAND;
    }
    
    public  bool  isSetAUSLAND ()
    { return _set_aUSLAND; }

    public void setAUSLAND (String value) { 
           aUSLAND=value;
         _set_aUSLAND = true;
    }

  /// <summary>
  /// Clears only the flag, so encodeContent omits AUSLAND while the old text stays in aUSLAND.
  /// </summary>
  public void setAUSLAND ()
  { _set_aUSLAND = false; }
  public string AUSLAND {get{ if (!_set_aUSLAND) {throw new XBException ("field aUSLAND not set");}
         return aUSLAND;}
    set{
           aUSLAND = value;
         _set_aUSLAND = true;}}
    


    /// Default Constructor
    public FI_DKZ02_A_Typ() {
    }

/// Subclasses override this method to validate attributes after decoding
   protected virtual void  validateAttrs(bool[] _attrPresenceFlags) {}

    /// Subclasses override this method to decode any additional attributes
   protected virtual bool decodeAttr( String name, String ns, String prefix,
                                              String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      
      // A match needs both the local name and the AuszugResponse namespace. An attribute named VNR
      // with no namespace or another namespace falls through to return false. The text is stored
      // as it is, without whitespace handling.
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        // Whitespace is collapsed before parsing, so surrounding spaces do not break the boolean
        // conversion.
        text = XBSimpleType.whitespaceCollapse(text);
  aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }
      
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      
     // Unmatched attributes return false. decode ignores this result, so they are dropped without
     // error.
     return false;}
/// Subclasses override this method to encode any additional attributes
   protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
          
          // Each attribute is written only when its flag is set, using the alias class's NS_URI
          // and NS_PREFIX.
          if (_set_vNR) {
         String  value = vNR ;
          encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
          }

          if (_set_aUFRECHT) {
         bool  value = aUFRECHT ;
          // "True" or "False" from bool.ToString is lowered to "true" or "false".
          String valueStr = value.ToString().ToLower();
          
          encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,valueStr);
          }

          if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
         String  value = mIT_FIRMA_GELOESCHT_DURCH_VNR ;
          encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
          }

          if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
         String  value = mIT_ZWL_GELOESCHT_DURCH_VNR ;
          encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI,_auszugResponse_v1.NS_PREFIX,value);
          }

    }

   /// Subclasses override this method to decode the element content
   /// @param decodeAllContent indicates all non-attribute content should be decoded
   /// @return true if content remains that was not processed
   protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
         bool hasMoreContent;
         if (elementEmpty) 
            hasMoreContent = false;
         else
            hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
         
         if (hasMoreContent) {
            String localName;
            String @namespace;
            localName = reader.LocalName;
            @namespace = reader.NamespaceURI;
         
            int particleCount = 0;
            // A fresh list on every non-empty decode. Zero BEZEICHNUNG children leave an empty,
            // non-null list.
            bEZEICHNUNG = new  System.Collections.Generic.List<String>();
            if (hasMoreContent) {
               // Collects consecutive BEZEICHNUNG children, keeping each text exactly as
               // ReadString returns it. For example,
               // <BEZEICHNUNG>A</BEZEICHNUNG><BEZEICHNUNG>B</BEZEICHNUNG><AUSLAND>X</AUSLAND>
               // gives the list [A, B] and AUSLAND set to X.
               while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], @namespace,localName)) {
               xbContext.decodeSchemaLocationAttrs(reader);
               String bEZEICHNUNG_text;

               bEZEICHNUNG_text = reader.ReadString();

 bEZEICHNUNG.Add(bEZEICHNUNG_text);

                  particleCount++;
            
                  hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            
                  // Leaves the loop when no further child element follows, which also skips the
                  // AUSLAND check.
                  if (!hasMoreContent)
                     break;
            
                  localName = reader.LocalName;
                  @namespace = reader.NamespaceURI;
               }
            }
            
            if (hasMoreContent) {
            // AUSLAND is optional and is only accepted after the BEZEICHNUNG run. A BEZEICHNUNG
            // appearing after AUSLAND is then left over and rejected below.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], @namespace,localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            String aUSLAND_text;

               aUSLAND_text = reader.ReadString();

aUSLAND = aUSLAND_text;
        _set_aUSLAND = true;
               hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            }

            // Any child still unread, such as a second AUSLAND, raises an unexpected-element
            // error. decode always passes true.
            if (decodeAllContent && hasMoreContent)
               throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
         
         return hasMoreContent;
         
      } catch (System.Xml.XmlException e) {
         // Wraps XmlException in XBException, keeping the original as the inner exception.
         throw new XBException (e.ToString (), e);
      }
   }
      

   protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
          // Writes one BEZEICHNUNG element per item in list order. An empty list writes none.
          if (bEZEICHNUNG != null) {
               foreach (String bEZEICHNUNG_item in bEZEICHNUNG) {
            encoder.encodeStartElement("BEZEICHNUNG",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            
String bEZEICHNUNG_value;
bEZEICHNUNG_value = bEZEICHNUNG_item;

		String bEZEICHNUNG_valueStr = bEZEICHNUNG_value;

          encoder.encodeChars(bEZEICHNUNG_valueStr);
            
            encoder.encodeEndElement();
               }
          }

          // AUSLAND comes after all BEZEICHNUNG elements, matching the order decodeContent
          // expects.
          if (_set_aUSLAND) {
            encoder.encodeStartElement("AUSLAND",_auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            
String aUSLAND_value;

aUSLAND_value = aUSLAND;

String aUSLAND_valueStr = aUSLAND_value;

    encoder.encodeChars(aUSLAND_valueStr);
            
            encoder.encodeEndElement();
          }

   }

   /// This method will automatically decode the next element on the XmlTextReader stream
   /// into it's associated XBQname element type. The method
   /// will normally only be called on field level elements whose type cannot be derived
   /// automatically. The reader typically will be positioned on the firts START_ELEMENT
   /// when this object is being called. However, for unnamed complex types with an xsi:type
   /// attribute, the reader may be positioned on the xsi:type START_ELEMENT tag.
   public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {      
      decodeNamespaces(reader);
      // Emptiness is checked on the start tag before the attribute loop moves the reader.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool hasMoreAttrs = reader.MoveToFirstAttribute();
         while (hasMoreAttrs) {
            String attrValue = reader.Value;
            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // xsi and xmlns attributes are skipped. The rest go to decodeAttr, which fills the
            // four attribute fields.
            if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
               decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            hasMoreAttrs = reader.MoveToNextAttribute();
         }
      validateAttrs(null);

      // Decode content
      if (isNilled) {
        // A nilled element must be empty. Content is not decoded, so earlier BEZEICHNUNG and
        // AUSLAND values stay.
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
   }

   // Encode FI_DKZ02_A_Typ
   public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
                              XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);

      // xsi:type is written only when a declared type is given and differs from this type.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
         encoder.encodeXsiType(XSD_TYPE);
      // Attributes must be written while the start tag is still open, so encodeAttrs runs before
      // the nil marker or the content.
      encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
         encodeContent(encoder, xbContext);
      }
   }

   }

}
