/*
 * Maps one complex type of an extract response between XML and fields. It has the same four
 * attributes as FI_DKZ34_A_Typ (VNR, boolean AUFRECHT and two ..._DURCH_VNR strings) and a
 * repeated TEXT child element. Scalar attributes keep a value and a _set_ flag for presence, while
 * the TEXT list counts as present whenever it is non-null. decode reads attributes via decodeAttr
 * and, unless the element is nilled, reads children via decodeContent. encode writes attributes
 * via encodeAttrs, then either xsi:nil or the TEXT elements via encodeContent.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;


namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
   /// <summary>
   /// Every name handled below lives in the namespace given in XSD_TYPE.
   /// </summary>
   public class FI_DKZ40_A_Typ : XBComplexType
   {

      protected String vNR;
      /// <summary>
      /// While this flag is false, VNR reads throw XBException and encodeAttrs leaves the attribute
      /// out.
      /// </summary>
      protected bool _set_vNR;
      protected bool aUFRECHT;
      /// <summary>
      /// Separate from aUFRECHT because the bool's default false would otherwise look like a
      /// decoded value.
      /// </summary>
      protected bool _set_aUFRECHT;
      protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      /// <summary>
      /// Set by decode from the start tag; true means decodeContent skips reading children.
      /// </summary>
      protected bool elementEmpty;
      /// <summary>
      /// Repeated TEXT values; null is the absent state, and an empty list is present but encodes
      /// to no elements.
      /// </summary>
      protected IList<string> tEXT;

      /// <summary>
      /// Compared in encode against the declared element type to decide on xsi:type.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ40_A_Typ");

      /// <summary>
      /// A read of an unset field throws rather than returning null; isSetVNR is the non-throwing
      /// test.
      /// </summary>
      public String getVNR() 
      {
         if(!_set_vNR)
         {
           throw new XBException("field vNR not set");
         }
         return vNR;
      }

      public Boolean isSetVNR()
      {
        return _set_vNR;
      }

      public void setVNR(String value)
      {
	 vNR = value;
	 _set_vNR = true;
      }

      /// <summary>
      /// Resets presence only; the stored string is kept but hidden from getters and from encoding.
      /// </summary>
      public void setVNR()
      {
         _set_vNR = false;
      }

      /// <summary>
      /// Combines getVNR and setVNR(value); a null assignment still counts as set.
      /// </summary>
      public String VNR {
        get { 
        if(!_set_vNR)
        {
          throw new XBException("field vNR not set");
        }
        return vNR;
        }
        set { 
	 vNR = value;
	 _set_vNR = true;
        }
      }


      public Boolean getAUFRECHT() 
      {
         if(!_set_aUFRECHT)
         {
           throw new XBException("field aUFRECHT not set");
         }
         return aUFRECHT;
      }

      public Boolean isSetAUFRECHT()
      {
        return _set_aUFRECHT;
      }

      public void setAUFRECHT(Boolean value)
      {
	 aUFRECHT = value;
	 _set_aUFRECHT = true;
      }

      /// <summary>
      /// Clears presence without resetting the bool, so a later read throws rather than returning
      /// the old value.
      /// </summary>
      public void setAUFRECHT()
      {
         _set_aUFRECHT = false;
      }

      public bool AUFRECHT {
        get { 
        if(!_set_aUFRECHT)
        {
          throw new XBException("field aUFRECHT not set");
        }
        return aUFRECHT;
        }
        set { 
	 aUFRECHT = value;
	 _set_aUFRECHT = true;
        }
      }


      public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() 
      {
         if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
         {
           throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
      {
	 mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
	 _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get { 
        if(!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set { 
	 mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
	 _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
      }


      public String getMIT_ZWL_GELOESCHT_DURCH_VNR() 
      {
         if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
         {
           throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
      {
	 mIT_ZWL_GELOESCHT_DURCH_VNR = value;
	 _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_ZWL_GELOESCHT_DURCH_VNR {
        get { 
        if(!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
        {
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set { 
	 mIT_ZWL_GELOESCHT_DURCH_VNR = value;
	 _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
      }


      /// <summary>
      /// Creates an empty list on first access, so after this call isSetTEXT reports true even if
      /// nothing was added.
      /// </summary>
      public IList<string> getTEXT() 
      {
         if(tEXT == null)
         {
            tEXT = new System.Collections.Generic.List<string>();
         }
         return tEXT;
      }

      public Boolean isSetTEXT()
      {
         return tEXT != null;
      }

      /// <summary>
      /// Sets the reference to null; lists handed out earlier keep their items but no longer belong
      /// to this object.
      /// </summary>
      public void unsetTEXT()
      {
         tEXT = null;
      }

      /// <summary>
      /// Get-only, so items are changed through the returned list, which is created lazily here
      /// too.
      /// </summary>
      public IList<string> TEXT {
         get { 
         if(tEXT == null)
         {
            tEXT = new System.Collections.Generic.List<string>();
         }
         return tEXT;
         }
      }


      /// <summary>
      /// No attribute presence is checked; decode calls this with a null array.
      /// </summary>
      protected virtual void validateAttrs(bool[] _attrPresenceFlags)
      {
      }

      /// <summary>
      /// Only exact matches of local name and namespace are stored; any other attribute yields
      /// false, which decode does not check, so it is silently ignored.
      /// </summary>
      protected virtual System.Boolean decodeAttr(String name,
                                   String ns, String prefix, String text,
                                   bool[] _attrPresenceFlags,
                                     XBContext xbContext)
      {

       if((name.CompareTo("VNR") == 0) && 
             (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
       {
         vNR = text;
         _set_vNR=true;
         return true;
       }

       if((name.CompareTo("AUFRECHT") == 0) && 
             (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
       {
         // Collapsing whitespace first lets padded values parse as plain true or false.
         text = XBSimpleType.whitespaceCollapse(text);
         aUFRECHT = XBSimpleType.parseBoolean(text);
         _set_aUFRECHT=true;
         return true;
       }

       if((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && 
             (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
       {
         mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR=true;
         return true;
       }

       if((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && 
             (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
       {
         mIT_ZWL_GELOESCHT_DURCH_VNR = text;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR=true;
         return true;
       }

       return false;
      }                 


      /// <summary>
      /// Each attribute is written only if flagged as set, in a fixed order, with the namespace and
      /// prefix from _auszugResponse_v1.
      /// </summary>
      protected virtual void encodeAttrs(XBXmlEncoder encoder,
                                           XBContext xbContext)
      {
         if(_set_vNR)
         {
           String _text = vNR;
           encoder.encodeAttr("VNR",_auszugResponse_v1.NS_URI,
                      _auszugResponse_v1.NS_PREFIX,_text);
         }

         if(_set_aUFRECHT)
         {
           // Lowercasing turns 'True' or 'False' into the schema boolean form 'true' or 'false'.
           String _text = aUFRECHT.ToString().ToLower();
           encoder.encodeAttr("AUFRECHT",_auszugResponse_v1.NS_URI,
                      _auszugResponse_v1.NS_PREFIX,_text);
         }

         if(_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
         {
           String _text = mIT_FIRMA_GELOESCHT_DURCH_VNR;
           encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,
                      _auszugResponse_v1.NS_PREFIX,_text);
         }

         if(_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
         {
           String _text = mIT_ZWL_GELOESCHT_DURCH_VNR;
           encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",_auszugResponse_v1.NS_URI,
                      _auszugResponse_v1.NS_PREFIX,_text);
         }
      }


      /// <summary>
      /// Index 0 is the only expected child name, TEXT, as used by decodeContent.
      /// </summary>
      protected static Object[] particleInfo = 
      {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","TEXT")};

      /// <summary>
      /// Collects consecutive TEXT children into a new list and returns whether another element
      /// follows them.
      /// </summary>
      protected virtual System.Boolean decodeContent(XmlTextReader reader,
                                     XBContext xbContext, bool decodeAllContent)
      {

         try
         {

            bool _haveMoreElements;
	    // An empty element has no children to read, so the TEXT list is left unchanged.
	    if(elementEmpty)
	    {
	      _haveMoreElements = false;
	    }
	    else
	    {
               _haveMoreElements =  XMLStreamHelper.moveToContentElement(reader);
	    }

            if(_haveMoreElements)
            {
               String _name = null;
               String _ns = null;
               _name = reader.LocalName;
               _ns = reader.NamespaceURI;
               int _tEXT_occurance = 0;
	       // Replacing the list discards earlier items whenever the element has children, even if
	       // none of them is TEXT.
	       tEXT = new System.Collections.Generic.List<string>();
               while(_haveMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)(0)], _ns, _name))
               {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String decValue = reader.ReadString();
                  tEXT.Add(decValue);
                  _tEXT_occurance++;
                  // After each value the reader moves on, and the cached name is refreshed for the
                  // next loop test.
                  _haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
                  if(_haveMoreElements == false)
                  {
                     break;
                  }
                  _name = reader.LocalName;
                  _ns = reader.NamespaceURI;
               }
               // Example: children TEXT, TEXT, then VNR as an element. Two values are collected,
               // the loop stops at VNR, and with decodeAllContent true
               // XBUnexpectedElementException reports it.
               if(decodeAllContent & _haveMoreElements)
               {
                  throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
               }
            }
            return _haveMoreElements;
         }
         catch(XmlException mue)
         {
            // XmlException from the reader is rethrown as XBException carrying the original.
            throw new XBException(mue.ToString(),mue);
         }
      }                 


      /// <summary>
      /// Writes one TEXT element per list item in list order; a null or empty list writes nothing.
      /// </summary>
      protected virtual void encodeContent(XBXmlEncoder encoder,
                                 XBContext xbContext)
      {

 if(tEXT != null)
 {
     foreach(String tEXT_l in tEXT)
     {
         encoder.encodeStartElement("TEXT",
               _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
       String _text = tEXT_l;
       encoder.encodeChars(_text);
         encoder.encodeEndElement();
     }
  }

      }

     /// <summary>
     /// Namespaces, the empty-element check, attributes and content are handled in that order,
     /// since the attribute loop moves the reader off the start tag.
     /// </summary>
     public virtual void decode(XmlTextReader reader, XBContext xbContext,
                                              bool isNilled, bool hasDefault)
     {
        decodeNamespaces(reader);

        elementEmpty = com.objsys.xbinder.runtime.
                            XMLStreamHelper.checkEmptyElement(reader);

         for(bool _more = reader.MoveToFirstAttribute(); _more;  _more = reader.MoveToNextAttribute())
         {
            String value = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi and xmlns attributes are excluded, so only the type's own attributes reach
            // decodeAttr.
            if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
               decodeAttr(name, ns, prefix, value, null, xbContext);
            }
         }
         validateAttrs(null);

 
         // For a nilled element, emptiness is asserted and content decoding is skipped, leaving
         // TEXT as it was.
         if(isNilled)
         {
           XMLStreamHelper.assertEmptyElement(reader);
           return;
         }

         // true here means any child left after the TEXT run raises an error.
         decodeContent(reader, xbContext, true);

     }



     /// <summary>
     /// The attributes go out before any child element because they belong to the start tag.
     /// </summary>
     public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent)
     {

         encodeNamespaces(encoder);

         // xsi:type is added only when a declared type is given and differs from XSD_TYPE.
         if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
         {
            encoder.encodeXsiType (XSD_TYPE);
         }

         encodeAttrs(encoder, xbContext);

         // Nil output keeps the real attributes, adds xsi:nil='true' and omits all TEXT elements.
         if(ignoreContent)
         {
            encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
         }

         encodeContent(encoder, xbContext);
     }

  


   }
}
