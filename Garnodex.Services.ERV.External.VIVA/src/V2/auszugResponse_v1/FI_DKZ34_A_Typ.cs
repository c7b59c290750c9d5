/*
 * Binds one XML complex type of an extract response to fields and back. It carries four attributes
 * (VNR, boolean AUFRECHT and two ..._DURCH_VNR strings) and three child elements (REVVON, REVBIS
 * and a repeated REVJJJJ). Each scalar keeps its value next to a _set_ flag that records presence,
 * while the list counts as present whenever it is non-null. decode passes attributes to decodeAttr
 * and, unless the element is nilled, passes children to decodeContent. encode writes attributes
 * through encodeAttrs and then children through encodeContent, in the same order decodeContent
 * reads them.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;


namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
   /// <summary>
   /// All attribute and element names handled below belong to the single namespace also used in
   /// XSD_TYPE.
   /// </summary>
   public class FI_DKZ34_A_Typ : XBComplexType
   {

      protected String vNR;
      /// <summary>
      /// Presence flag for vNR, set by the setter, by the property and by decodeAttr; while it is
      /// false, the getters throw and encodeAttrs omits the attribute.
      /// </summary>
      protected bool _set_vNR;
      /// <summary>
      /// A bool defaults to false, so without _set_aUFRECHT a missing attribute could not be told
      /// apart from an explicit false.
      /// </summary>
      protected bool aUFRECHT;
      protected bool _set_aUFRECHT;
      protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      /// <summary>
      /// Recorded by decode before the attribute loop; when true, decodeContent reads no children
      /// at all.
      /// </summary>
      protected bool elementEmpty;
      protected String rEVVON;
      protected bool _set_rEVVON;
      protected String rEVBIS;
      protected bool _set_rEVBIS;
      /// <summary>
      /// Repeated REVJJJJ values; null means absent, while an empty list means present with no
      /// items, and encodeContent writes nothing in either case.
      /// </summary>
      protected IList<string> rEVJJJJ;

      /// <summary>
      /// Schema type name that encode compares against the declared element type to decide whether
      /// an xsi:type attribute is needed.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FI_DKZ34_A_Typ");

      /// <summary>
      /// Throws XBException instead of returning null when the attribute was never set or was
      /// cleared, so callers test isSetVNR first.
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
      /// Clears only the flag; the old string stays in vNR but can no longer be read through a
      /// getter and is not encoded.
      /// </summary>
      public void setVNR()
      {
         _set_vNR = false;
      }

      /// <summary>
      /// Behaves like getVNR and setVNR(value) together; assigning null still marks the field as
      /// set.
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


      /// <summary>
      /// Same presence check as getVNR; the default false is never returned unless AUFRECHT was
      /// actually set or decoded.
      /// </summary>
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
      /// Clearing the flag leaves the previous bool in place, but a later read still throws.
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
      /// REVVON and REVBIS are child elements rather than attributes but use the same flag scheme;
      /// encodeContent skips each one whose flag is false.
      /// </summary>
      public String getREVVON() 
      {
         if(!_set_rEVVON)
         {
           throw new XBException("field rEVVON not set");
         }
         return rEVVON;
      }

      public Boolean isSetREVVON()
      {
        return _set_rEVVON;
      }

      public void setREVVON(String value)
      {
	 rEVVON = value;
	 _set_rEVVON = true;
      }

      public void setREVVON()
      {
         _set_rEVVON = false;
      }

      public String REVVON {
        get { 
        if(!_set_rEVVON)
        {
          throw new XBException("field rEVVON not set");
        }
        return rEVVON;
        }
        set { 
	 rEVVON = value;
	 _set_rEVVON = true;
        }
      }


      public String getREVBIS() 
      {
         if(!_set_rEVBIS)
         {
           throw new XBException("field rEVBIS not set");
         }
         return rEVBIS;
      }

      public Boolean isSetREVBIS()
      {
        return _set_rEVBIS;
      }

      public void setREVBIS(String value)
      {
	 rEVBIS = value;
	 _set_rEVBIS = true;
      }

      public void setREVBIS()
      {
         _set_rEVBIS = false;
      }

      public String REVBIS {
        get { 
        if(!_set_rEVBIS)
        {
          throw new XBException("field rEVBIS not set");
        }
        return rEVBIS;
        }
        set { 
	 rEVBIS = value;
	 _set_rEVBIS = true;
        }
      }


      /// <summary>
      /// Lazily creates an empty list, so merely reading it makes isSetREVJJJJ return true; call
      /// isSetREVJJJJ first if only presence matters.
      /// </summary>
      public IList<string> getREVJJJJ() 
      {
         if(rEVJJJJ == null)
         {
            rEVJJJJ = new System.Collections.Generic.List<string>();
         }
         return rEVJJJJ;
      }

      public Boolean isSetREVJJJJ()
      {
         return rEVJJJJ != null;
      }

      /// <summary>
      /// Dropping the reference returns the field to the absent state; a list obtained earlier
      /// stays usable but is detached from this object.
      /// </summary>
      public void unsetREVJJJJ()
      {
         rEVJJJJ = null;
      }

      /// <summary>
      /// Get-only: items are changed through the returned list, which is created lazily as in
      /// getREVJJJJ.
      /// </summary>
      public IList<string> REVJJJJ {
         get { 
         if(rEVJJJJ == null)
         {
            rEVJJJJ = new System.Collections.Generic.List<string>();
         }
         return rEVJJJJ;
         }
      }


      /// <summary>
      /// Empty hook: no attribute is checked for presence here, and decode passes null for the
      /// flags array.
      /// </summary>
      protected virtual void validateAttrs(bool[] _attrPresenceFlags)
      {
      }

      /// <summary>
      /// Matches an attribute by exact local name and namespace and stores it, returning false for
      /// anything else; decode ignores the result, so unknown attributes are dropped without error.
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
         // Whitespace is collapsed before parsing, so ' true ' parses the same as 'true'.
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
      /// Writes each attribute only when its flag is set, in a fixed order, using the namespace URI
      /// and prefix from _auszugResponse_v1.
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
           // bool.ToString gives 'True' or 'False'; lowering it yields 'true' or 'false', the XML
           // Schema boolean spelling.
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
      /// Expected child names by index: 0 is REVVON, 1 is REVBIS and 2 is REVJJJJ; decodeContent
      /// reads them by these indices, so reordering the array changes which element fills which
      /// field.
      /// </summary>
      protected static Object[] particleInfo = 
      {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","REVVON"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","REVBIS"),new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","REVJJJJ")};

      /// <summary>
      /// Reads the children as a strict sequence: optional REVVON, optional REVBIS, then any number
      /// of REVJJJJ. Each step tests the current element and, on a match, reads its text and
      /// advances; a mismatch falls through to the next step. Returns whether an element is still
      /// left after the sequence.
      /// </summary>
      protected virtual System.Boolean decodeContent(XmlTextReader reader,
                                     XBContext xbContext, bool decodeAllContent)
      {

         try
         {

            bool _haveMoreElements;
	    // An element with no content has no children to move to, so reading is skipped and the
	    // REVJJJJ list is left as it was.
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
               if(_haveMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)(0)], _ns, _name))
               {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String decValue = reader.ReadString();
                  rEVVON = decValue;
                  _set_rEVVON = true;
                  // The reader is advanced and the cached name refreshed after each read, because
                  // the next test compares against _name and _ns, not against the reader.
                  _haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
                  if(_haveMoreElements)
                  {
                     _name = reader.LocalName;
                     _ns = reader.NamespaceURI;
                  }
               }
               if(_haveMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)(1)], _ns, _name))
               {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String decValue = reader.ReadString();
                  rEVBIS = decValue;
                  _set_rEVBIS = true;
                  _haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
                  if(_haveMoreElements)
                  {
                     _name = reader.LocalName;
                     _ns = reader.NamespaceURI;
                  }
               }
               int _rEVJJJJ_occurance = 0;
	       // A fresh list replaces any earlier contents whenever the element has children, even if
	       // no REVJJJJ follows, which also marks the list as present.
	       rEVJJJJ = new System.Collections.Generic.List<string>();
               while(_haveMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)(2)], _ns, _name))
               {
                  xbContext.decodeSchemaLocationAttrs(reader);
                  String decValue = reader.ReadString();
                  rEVJJJJ.Add(decValue);
                  _rEVJJJJ_occurance++;
                  _haveMoreElements = XMLStreamHelper.moveToContentElement(reader);
                  if(_haveMoreElements == false)
                  {
                     // Leaving with _haveMoreElements false stops the trailing check from throwing
                     // at the end of the content.
                     break;
                  }
                  _name = reader.LocalName;
                  _ns = reader.NamespaceURI;
               }
               // Example: children REVBIS then REVVON. REVVON fails the first test, REVBIS
               // matches, and REVVON becomes current. It then fails the REVJJJJ test, and with
               // decodeAllContent true XBUnexpectedElementException is raised.
               if(decodeAllContent & _haveMoreElements)
               {
                  throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
               }
            }
            return _haveMoreElements;
         }
         catch(XmlException mue)
         {
            // Parser errors reach callers as XBException, with the original XmlException kept as
            // the inner exception.
            throw new XBException(mue.ToString(),mue);
         }
      }                 


      /// <summary>
      /// Emits children in the order decodeContent expects; unset scalars and a null or empty list
      /// produce no element.
      /// </summary>
      protected virtual void encodeContent(XBXmlEncoder encoder,
                                 XBContext xbContext)
      {

        if(_set_rEVVON)
        {
            encoder.encodeStartElement("REVVON",
                  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          String _text = rEVVON;
          encoder.encodeChars(_text);
            encoder.encodeEndElement();
        }

        if(_set_rEVBIS)
        {
            encoder.encodeStartElement("REVBIS",
                  _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          String _text = rEVBIS;
          encoder.encodeChars(_text);
            encoder.encodeEndElement();
        }

 if(rEVJJJJ != null)
 {
     foreach(String rEVJJJJ_l in rEVJJJJ)
     {
         encoder.encodeStartElement("REVJJJJ",
               _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
       String _text = rEVJJJJ_l;
       encoder.encodeChars(_text);
         encoder.encodeEndElement();
     }
  }

      }

     /// <summary>
     /// The order of steps matters: namespaces first, then the empty-element check while the reader
     /// is still on the start tag, then attributes, then children.
     /// </summary>
     public virtual void decode(XmlTextReader reader, XBContext xbContext,
                                              bool isNilled, bool hasDefault)
     {
        decodeNamespaces(reader);

        // Must run before the attribute loop, which moves the reader onto attribute nodes.
        elementEmpty = com.objsys.xbinder.runtime.
                            XMLStreamHelper.checkEmptyElement(reader);

         for(bool _more = reader.MoveToFirstAttribute(); _more;  _more = reader.MoveToNextAttribute())
         {
            String value = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Schema-instance attributes such as xsi:nil or xsi:type, and namespace declarations,
            // are skipped, so decodeAttr sees only the type's own attributes.
            if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
            {
               decodeAttr(name, ns, prefix, value, null, xbContext);
            }
         }
         validateAttrs(null);

 
         // A nilled element must be empty; its attributes are still decoded, but the content
         // fields stay untouched.
         if(isNilled)
         {
           XMLStreamHelper.assertEmptyElement(reader);
           return;
         }

         // Passing true makes any leftover child element an error.
         decodeContent(reader, xbContext, true);

     }



     /// <summary>
     /// Attributes are written before content because they belong to the start tag.
     /// </summary>
     public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                XBQualifiedName elemDeclType, bool ignoreContent)
     {

         encodeNamespaces(encoder);

         // Example: if the element was declared with a different type name, xsi:type naming
         // FI_DKZ34_A_Typ is added; with null or an equal name, nothing is added.
         if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
         {
            encoder.encodeXsiType (XSD_TYPE);
         }

         encodeAttrs(encoder, xbContext);

         // Nil output still carries the real attributes, adds xsi:nil='true' and writes no
         // children.
         if(ignoreContent)
         {
            encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
         }

         encodeContent(encoder, xbContext);
     }

  


   }
}
