/*
 * Maps XML elements of the FBTypen namespace to objects and back, using the XBinder runtime.
 * FI_DKZ44_E_Typ and FI_DKZ45_E_Typ each hold one to thirteen TEXT strings, and DKZ09_E_Typ holds
 * a fixed sequence of HRAHRB, HGALT and DATERST values. In each complex type, decode records
 * whether the element is empty and skips xsi and xmlns attributes. It then calls decodeContent,
 * which walks the child elements in schema order and recognises them by the static particleInfo
 * names. encode optionally writes xsi:type or xsi:nil and then calls encodeContent to emit the
 * children. FBString15 and FBZiffer3 are static checkers that the complex types call on each
 * value; they limit its length, match it against a pattern and return it unchanged.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
/// <summary>
/// Generated from complexType FI_DKZ44_E_Typ
/// </summary>
public class FI_DKZ44_E_Typ : XBComplexType {
    public FI_DKZ44_E_Typ() {}
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ44_E_Typ");
    /// <summary>
    /// Set by decode before the attributes are read. decodeContent relies on it to skip the search
    /// for children, so calling decodeContent without decode leaves it at its last value, false on
    /// a new object.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Backing store for TEXT. After decoding it always has 13 slots, of which only the first
    /// _length_tEXT are meaningful.
    /// </summary>
    protected String[] tEXT;
    /// <summary>
    /// Logical entry count; every getter and encodeContent use this rather than tEXT.Length, which
    /// can be larger.
    /// </summary>
    protected int _length_tEXT;
    /// <summary>
    /// Expected child name; namesMatch compares the reader's current namespace and local name
    /// against entry 0.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TEXT")
    };
  
    /// <summary>
    /// Returns a fresh array holding only the first _length_tEXT entries, so changing it leaves
    /// this object untouched; for example, after decoding three TEXT children the caller gets three
    /// strings, not 13. Throws XBException if nothing was set or decoded.
    /// </summary>
    public String[] getTEXT() { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      String[] retARR = new String[_length_tEXT];
      Array.Copy(tEXT, retARR, _length_tEXT);
      return(retARR);
    } 
    /// <summary>
    /// The index is checked against the logical count, not the array size. Asking for index 5 after
    /// three decoded entries throws XBArrayException even though slot 5 exists.
    /// </summary>
    public String getTEXT(int index) { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      if (index >= _length_tEXT) {
          throw(new XBArrayException(index));
      }
      return(tEXT[index]);
    } 
    public int getTEXTLength() { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      return(_length_tEXT);
    }
    /// <summary>
    /// True as soon as any setter or decodeContent has allocated the array, even while its slots
    /// are still null.
    /// </summary>
    public bool isSetTEXT() { 
      return(tEXT != null);
    } 
    /// <summary>
    /// Copies the caller's array, so later edits to it do not reach this object; a null argument
    /// throws NullReferenceException at value.Length. encodeContent later rejects counts outside 1
    /// to 13.
    /// </summary>
    public void setTEXT(String[] value) { 
       tEXT = new String[value.Length];
       value.CopyTo(tEXT, 0);
       _length_tEXT = value.Length;
    } 
    /// <summary>
    /// Fills a slot allocated earlier by setTEXT(int) or by decoding; uses the same upper bound
    /// check as getTEXT(int).
    /// </summary>
    public void setTEXT(int index, String value) { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      if (index >= _length_tEXT) {
          throw(new XBArrayException(index));
      }
      tEXT[index] = value;
    }    
    /// <summary>
    /// Allocates length empty slots and discards any previous entries. Each slot should be filled
    /// through setTEXT(index, value) before encoding, because encodeContent hands every entry to
    /// FBString60.encode.
    /// </summary>
    public void setTEXT(int length) {
      _length_tEXT = length;
      tEXT = new String[length];
    }
    /// <summary>
    /// Property form of getTEXT and setTEXT(String[]); the getter returns a trimmed copy and the
    /// setter stores its own copy with the count set to the full length.
    /// </summary>
    public String[] TEXT { 
      get { 
        if (tEXT == null) {
            throw(new XBException("field tEXT not set"));
        }
        String[] retARR = new String[_length_tEXT];
        Array.Copy(tEXT, retARR, _length_tEXT);
        return(retARR);
      } 
      set { 
        tEXT = value;
        tEXT = new String[value.Length];
         value.CopyTo(tEXT, 0);
         _length_tEXT = value.Length;
      }
    }

    /// <summary>
    /// Has nothing to check, because decodeAttr recognises no attributes; decode passes null flags.
    /// </summary>
    protected virtual void  
    validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false, meaning the attribute was not recognised. decode ignores the result, so
    /// non-xsi attributes are passed over without error.
    /// </summary>
    protected virtual bool  
    decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    
    protected virtual void 
    encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        ;
    }
    
    /// <summary>
    /// Returns whether the reader still sits on another element after the TEXT list. decode passes
    /// decodeAllContent as true, which turns any such leftover element into an error.
    /// </summary>
    protected virtual bool  
    decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool moreElements;
            // An empty element has no children; moreElements stays false and the else branch
            // throws XBOccurrencesException(0), because at least one TEXT is required.
            if (elementEmpty) {
                moreElements = false;
            }
            else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // Resets the count and allocates the 13 slots the loop can fill, dropping whatever
                // this object held before.
                _length_tEXT = 0;
                tEXT = new String[13];
                if (moreElements) {
                    // Each pass reads one TEXT body, decodes it with FBString60 and advances.
                    // Example: three TEXT children take the count from 0 to 3, and the loop breaks
                    // when moveToContentElement returns false at the parent's end tag.
                    while ( XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) { // TEXT
                        {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String rawContent = reader.ReadString();
                        tEXT[_length_tEXT] = FBString60.decode(rawContent, xbContext);
                        _length_tEXT++;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        // Stopping at 13 keeps the next write inside the array. A fourteenth TEXT
                        // remains the current element and is reported below as unexpected.
                        if (!moreElements || _length_tEXT >= 13) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        }
                    } // while
                } // if
                // No TEXT was read and no element follows.
                if (_length_tEXT < 1 && !moreElements) {
                    throw(new XBOccurrencesException(_length_tEXT, "tEXT"));
                }
                // The first child was something other than TEXT, for example <OTHER/>; the
                // exception names that element.
                if (_length_tEXT == 0 && moreElements) {
                    throw(new XBUnexpectedElementException(namespaceURI, localName));
                }
                // Any element left after the TEXT run, such as a 14th TEXT or a different name, is
                // rejected when the caller wants the whole content consumed.
                if (decodeAllContent && moreElements) {
                    throw(new XBUnexpectedElementException(reader.NamespaceURI,
                        reader.LocalName));
                }
            }
            else {
                throw(new XBOccurrencesException(0));
            }
            return(moreElements);
        }
        catch (XmlException xmlE) {
            // Wraps reader XmlExceptions in XBException, with the original as inner exception, so
            // callers see one exception family.
            throw(new XBException(xmlE.ToString(), xmlE));
        }
    } // decodeContent
    
    protected virtual void 
    encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Checks the count before writing anything, so no partial TEXT list is emitted. For
        // example, setTEXT(new String[0]) followed by encode throws XBOccurrencesException(0).
        if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
            throw(new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT));
        }
        if (tEXT != null) {
            // Writes one TEXT element per entry, in array order, using the namespace URI and
            // prefix from _FdbTypen.
            for (int i_0 = 0; i_0 < _length_tEXT; i_0++) {
                encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String encodedStr = FBString60.encode(tEXT[i_0], xbContext);
                encoder.encodeChars(encodedStr);
                encoder.encodeEndElement();
            }
        }
    }  // encodeContent
    
    /// <summary>
    /// Order matters: namespaces, then the empty flag, then attributes, then either the nil check
    /// or content decoding.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Read while the reader is still on the element itself, before the attribute loop moves it
        // onto attributes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
            String attValue = reader.Value;
            String namespaceUri = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Skips xsi and namespace-declaration attributes, so xsi:nil, xsi:type and xmlns never
            // reach decodeAttr.
            if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr (name, namespaceUri, prefix, attValue, null, xbContext);
        }// attrib loop
        validateAttrs (null);
        // A nilled element must be empty. Content decoding is skipped, so TEXT keeps whatever it
        // held before.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return; // no additional attrs no content
        }
        decodeContent(reader, xbContext, true);
    } // decode

    public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
         // Writes xsi:type only when the caller supplied a declared type and it is not this
         // class's own XSD_TYPE.
         if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // With ignoreContent the element is written as xsi:nil="true" and encodeContent is
        // skipped, so TEXT need not be set.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return; // no additional attrs, no content
        }
        encodeContent(encoder, xbContext);
    } // encode
} // FI_DKZ44_E_Typ

/// <summary>
/// Generated from complexType FI_DKZ45_E_Typ
/// </summary>
public class FI_DKZ45_E_Typ : XBComplexType {
    /// <summary>
    /// Same structure and rules as FI_DKZ44_E_Typ: one to thirteen TEXT children, decoded and
    /// encoded through FBString60, with copy-on-read getters. It differs only in its XSD_TYPE name.
    /// </summary>
    public FI_DKZ45_E_Typ() {}
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ45_E_Typ");
    protected bool elementEmpty;
    protected String[] tEXT;
    protected int _length_tEXT;
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TEXT")
    };
  
    public String[] getTEXT() { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      String[] retARR = new String[_length_tEXT];
      Array.Copy(tEXT, retARR, _length_tEXT);
      return(retARR);
    } 
    public String getTEXT(int index) { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      if (index >= _length_tEXT) {
          throw(new XBArrayException(index));
      }
      return(tEXT[index]);
    } 
    public int getTEXTLength() { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      return(_length_tEXT);
    }
    public bool isSetTEXT() { 
      return(tEXT != null);
    } 
    public void setTEXT(String[] value) { 
       tEXT = new String[value.Length];
       value.CopyTo(tEXT, 0);
       _length_tEXT = value.Length;
    } 
    public void setTEXT(int index, String value) { 
      if (tEXT == null) {
          throw(new XBException("field tEXT not set"));
      }
      if (index >= _length_tEXT) {
          throw(new XBArrayException(index));
      }
      tEXT[index] = value;
    }    
    public void setTEXT(int length) {
      _length_tEXT = length;
      tEXT = new String[length];
    }
    public String[] TEXT { 
      get { 
        if (tEXT == null) {
            throw(new XBException("field tEXT not set"));
        }
        String[] retARR = new String[_length_tEXT];
        Array.Copy(tEXT, retARR, _length_tEXT);
        return(retARR);
      } 
      set { 
        tEXT = value;
        tEXT = new String[value.Length];
         value.CopyTo(tEXT, 0);
         _length_tEXT = value.Length;
      }
    }

    protected virtual void  
    validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool  
    decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    
    protected virtual void 
    encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        ;
    }
    
    protected virtual bool  
    decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool moreElements;
            if (elementEmpty) {
                moreElements = false;
            }
            else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                _length_tEXT = 0;
                // Thirteen slots match the cap enforced in the loop and in encodeContent.
                tEXT = new String[13];
                if (moreElements) {
                    while ( XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) { // TEXT
                        {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String rawContent = reader.ReadString();
                        tEXT[_length_tEXT] = FBString60.decode(rawContent, xbContext);
                        _length_tEXT++;
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        // Leaving the loop at 13 entries with more elements ahead causes
                        // XBUnexpectedElementException below, because decode asks for all content.
                        if (!moreElements || _length_tEXT >= 13) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        }
                    } // while
                } // if
                if (_length_tEXT < 1 && !moreElements) {
                    throw(new XBOccurrencesException(_length_tEXT, "tEXT"));
                }
                if (_length_tEXT == 0 && moreElements) {
                    throw(new XBUnexpectedElementException(namespaceURI, localName));
                }
                if (decodeAllContent && moreElements) {
                    throw(new XBUnexpectedElementException(reader.NamespaceURI,
                        reader.LocalName));
                }
            }
            else {
                throw(new XBOccurrencesException(0));
            }
            return(moreElements);
        }
        catch (XmlException xmlE) {
            throw(new XBException(xmlE.ToString(), xmlE));
        }
    } // decodeContent
    
    protected virtual void 
    encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        // Valid counts are 1 to 13; a null array reports 0 occurrences.
        if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
            throw(new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT));
        }
        if (tEXT != null) {
            for (int i_0 = 0; i_0 < _length_tEXT; i_0++) {
                encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String encodedStr = FBString60.encode(tEXT[i_0], xbContext);
                encoder.encodeChars(encodedStr);
                encoder.encodeEndElement();
            }
        }
    }  // encodeContent
    
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Must run before the attribute loop repositions the reader.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
            String attValue = reader.Value;
            String namespaceUri = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr (name, namespaceUri, prefix, attValue, null, xbContext);
        }// attrib loop
        validateAttrs (null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return; // no additional attrs no content
        }
        decodeContent(reader, xbContext, true);
    } // decode

    public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
         if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return; // no additional attrs, no content
        }
        encodeContent(encoder, xbContext);
    } // encode
} // FI_DKZ45_E_Typ

/// <summary>
/// Generated from simpleType FBString15
/// </summary>
public class FBString15 {
    /// <summary>
    /// Built once in the static constructor and shared by every encode and decode call.
    /// </summary>
    private static XBPatternValidator patternValidator;

    static FBString15() {
        patternValidator = new XBPatternValidator ();
          // The single accepted pattern; every value passed to encode or decode is checked against
          // it.
          patternValidator.addPattern ("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
    }

    /// <summary>
    /// Private constructor: the class only offers static methods.
    /// </summary>
    private FBString15 () {;}
    /// <summary>
    /// Checks the length before the pattern and returns the input unchanged. A 16-character value
    /// throws XBLengthVioException(16) before the pattern runs; a null value throws
    /// NullReferenceException at value.Length.
    /// </summary>
    public static String encode (String value, XBContext xbContext) {
        if (value.Length > 15) {
            throw(new XBLengthVioException(value.Length));
        }
        patternValidator.validate (value);
        return value;
    }

    /// <summary>
    /// Runs the same two checks as encode but pattern first, so input failing both raises the
    /// pattern error here and the length error in encode.
    /// </summary>
    public static String decode (String text, XBContext xbContext) {
        patternValidator.validate (text);
        if (text.Length > 15) {
            throw(new XBLengthVioException(text.Length));
        }
        return text;
    }
}

/// <summary>
/// Generated from simpleType FBZiffer3
/// </summary>
public class FBZiffer3 {
    /// <summary>
    /// Shared validator, set up once by the static constructor.
    /// </summary>
    private static XBPatternValidator patternValidator;

    static FBZiffer3() {
        patternValidator = new XBPatternValidator ();
        // Accepts one or more decimal digits.
        patternValidator.addPattern ("[0-9]+");
    }

    private FBZiffer3 () {;}
    /// <summary>
    /// Length is checked first: "42" passes both checks, while "1234" throws
    /// XBLengthVioException(4) without reaching the pattern.
    /// </summary>
    public static String encode (String value, XBContext xbContext) {
        if (value.Length > 3) {
            throw(new XBLengthVioException(value.Length));
        }
        patternValidator.validate (value);
        return value;
    }

    /// <summary>
    /// Pattern first, then length: "12a" fails the digit pattern, and "1234" passes it but throws
    /// XBLengthVioException(4).
    /// </summary>
    public static String decode (String text, XBContext xbContext) {
        patternValidator.validate (text);
        if (text.Length > 3) {
            throw(new XBLengthVioException(text.Length));
        }
        return text;
    }
}
}

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
     

/// <summary>
/// Generated from complexType DKZ09_E_Typ
/// </summary>
public class DKZ09_E_Typ : XBComplexType {
    /// <summary>
    /// All three children are required and must appear in the order HRAHRB, HGALT, DATERST.
    /// </summary>
    public DKZ09_E_Typ() {}
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09_E_Typ");
    /// <summary>
    /// Set by decode before the attribute loop; decodeContent uses it to detect a childless
    /// element.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Plain string with no not-set tracking; it is null until set or decoded.
    /// </summary>
    protected String hRAHRB;
    /// <summary>
    /// Nillable wrapper: null means the element was never set, while a wrapper with isNilled true
    /// stands for an explicit xsi:nil element.
    /// </summary>
    protected XBNillableElem<String> hGALT;
    protected XBNillableElem<String> dATERST;
    /// <summary>
    /// Entries 0, 1 and 2 are matched in that fixed order by decodeContent.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","HRAHRB"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","HGALT"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATERST")
    };

    /// <summary>
    /// Picks the class for an xsi:type name: null or this type gives DKZ09_E_Typ, FI_DKZ09_E_Typ's
    /// type gives that class, and any other name throws XBValidationException.
    /// </summary>
    public static DKZ09_E_Typ createObject (XBQualifiedName type) {
        if (type == null || type.equals(XSD_TYPE)) {
            return (new DKZ09_E_Typ());
        }
        if (type.equals(FI_DKZ09_E_Typ.XSD_TYPE)) {
            return (new FI_DKZ09_E_Typ());
        }
        throw(new XBValidationException("unknown type:" + type));
    }

    /// <summary>
    /// Unlike the HGALT and DATERST getters, this returns null instead of throwing when nothing was
    /// set.
    /// </summary>
    public String getHRAHRB() { 
        return(hRAHRB);
    } 
    public void setHRAHRB(String value) { 
       hRAHRB = value;
    } 
    public String HRAHRB { 
      get { 
        return(hRAHRB);
      } 
      set { 
        hRAHRB = value;
      }
    }

    /// <summary>
    /// Throws XBException when the wrapper is absent, so callers test isSetHGALT first.
    /// </summary>
    public XBNillableElem<String> getHGALT() { 
      if (hGALT == null) {
          throw(new XBException("field hGALT not set"));
      }
      return(hGALT);
    } 
    public bool isSetHGALT() { 
      return(hGALT != null);
    } 
    /// <summary>
    /// Passing null clears the value; encodeContent then throws because HGALT is required.
    /// </summary>
    public void setHGALT(XBNillableElem<String> value) { 
       hGALT = value;
    } 
    public XBNillableElem<String> HGALT { 
      get { 
        if (hGALT == null) {
            throw(new XBException("field hGALT not set"));
        }
        return(hGALT);
      } 
      set { 
        hGALT = value;
      }
    }

    public XBNillableElem<String> getDATERST() { 
      if (dATERST == null) {
          throw(new XBException("field dATERST not set"));
      }
      return(dATERST);
    } 
    public bool isSetDATERST() { 
      return(dATERST != null);
    } 
    /// <summary>
    /// Passing null clears the value, and encodeContent then fails with "field dATERST not set".
    /// </summary>
    public void setDATERST(XBNillableElem<String> value) { 
       dATERST = value;
    } 
    public XBNillableElem<String> DATERST { 
      get { 
        if (dATERST == null) {
            throw(new XBException("field dATERST not set"));
        }
        return(dATERST);
      } 
      set { 
        dATERST = value;
      }
    }

    /// <summary>
    /// No attributes are declared, so there is nothing to validate.
    /// </summary>
    protected virtual void  
    validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Recognises no attributes; decode ignores the result.
    /// </summary>
    protected virtual bool  
    decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    
    protected virtual void 
    encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        ;
    }
    
    /// <summary>
    /// Each child is read in schema order, and any mismatch stops decoding. For example, a document
    /// whose first child is HGALT fails the HRAHRB test and throws XBUnexpectedElementException
    /// naming HGALT.
    /// </summary>
    protected virtual bool  
    decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try {
            bool moreElements;
            if (elementEmpty) {
                moreElements = false;
            }
            else {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }
            if (moreElements) {
                String localName = null;
                String namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // The first child must be HRAHRB; its text is checked by FBString15, at most 15
                // characters plus the pattern.
                if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) { 
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String rawContent = reader.ReadString();
                    hRAHRB = FBString15.decode(rawContent, xbContext);
                    // The name is refreshed only when another element follows; otherwise the next
                    // test fails on moreElements alone.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (moreElements) {
                        throw(new XBUnexpectedElementException(namespaceURI, localName));
                    }
                    // The element ended before HRAHRB, which the schema requires exactly once.
                    throw(new XBOccurrencesException(0, "hRAHRB"));
                }
                if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) { 
                    hGALT = new XBNillableElem<String>();
                    // The nil flag is read before ReadString moves the reader past the element.
                    hGALT.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String rawContent = reader.ReadString();
                    // A nilled HGALT must have empty text; elemValue stays unset.
                    if (hGALT.isNilled) {
                        if (rawContent.Length != 0) {
                            throw(new XBException("nilled element contains content"));
                        }
                    }
                    else {
                        // Non-nilled HGALT must be one to three digits, per FBZiffer3.
                        hGALT.elemValue = FBZiffer3.decode(rawContent, xbContext);
                    }
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                    if (moreElements) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else {
                    if (moreElements) {
                        throw(new XBUnexpectedElementException(namespaceURI, localName));
                    }
                    // Reaching the end without HGALT means it is missing; unlike a nilled element,
                    // absence is an error.
                    throw(new XBOccurrencesException(0, "hGALT"));
                }
                if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName)) { 
                    dATERST = new XBNillableElem<String>();
                    dATERST.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String rawContent = reader.ReadString();
                    if (dATERST.isNilled) {
                        if (rawContent.Length != 0) {
                            throw(new XBException("nilled element contains content"));
                        }
                    }
                    else {
                        // DATERST is only whitespace-collapsed and stored; no format check is
                        // applied.
                        rawContent = XBSimpleType.whitespaceCollapse(rawContent);
                        dATERST.elemValue = rawContent;
                    }
                    // The name is not refreshed because no further child is expected; any leftover
                    // element is reported below with the reader's current names.
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                else {
                    if (moreElements) {
                        throw(new XBUnexpectedElementException(namespaceURI, localName));
                    }
                    throw(new XBOccurrencesException(0, "dATERST"));
                }
                // With decodeAllContent, an element after DATERST is an error.
                if (decodeAllContent && moreElements) {
                    throw(new XBUnexpectedElementException(reader.NamespaceURI,
                        reader.LocalName));
                }
            }
            else {
                // A childless DKZ09_E_Typ element is rejected, since HRAHRB is required.
                throw(new XBOccurrencesException(0));
            }
            return(moreElements);
        }
        catch (XmlException xmlE) {
            throw(new XBException(xmlE.ToString(), xmlE));
        }
    } // decodeContent
    
    /// <summary>
    /// Writes the three children in schema order; each required one is checked only when its turn
    /// comes, so a failure can follow already written output.
    /// </summary>
    protected virtual void 
    encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        encoder.encodeStartElement("HRAHRB", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // FBString15.encode reads value.Length, so an unset hRAHRB throws NullReferenceException
        // here.
        String encodedStr = FBString15.encode(hRAHRB, xbContext);
        encoder.encodeChars(encodedStr);
        encoder.encodeEndElement();
        if (hGALT == null) {
            throw(new XBException("field hGALT not set"));
        }
        encoder.encodeStartElement("HGALT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // A nilled wrapper produces an empty HGALT with xsi:nil="true" instead of text.
        if (hGALT.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            // A non-nilled wrapper must hold one to three digits; a null elemValue throws
            // NullReferenceException inside FBZiffer3.encode.
            encodedStr = FBZiffer3.encode(hGALT.elemValue, xbContext);
            encoder.encodeChars(encodedStr);
        }
        encoder.encodeEndElement();
        if (dATERST == null) {
            throw(new XBException("field dATERST not set"));
        }
        encoder.encodeStartElement("DATERST", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        if (dATERST.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            // DATERST text is written as stored, without a length or pattern check.
            String rawValue = dATERST.elemValue;
            encoder.encodeChars(rawValue);
        }
        encoder.encodeEndElement();
    }  // encodeContent
    
    /// <summary>
    /// Same sequence as the other types: namespaces, empty flag, skipping xsi and xmlns attributes,
    /// the nil check, then content.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (bool attrPresent = reader.MoveToFirstAttribute(); attrPresent; attrPresent = reader.MoveToNextAttribute()) {
            String attValue = reader.Value;
            String namespaceUri = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            decodeAttr (name, namespaceUri, prefix, attValue, null, xbContext);
        }// attrib loop
        validateAttrs (null);
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return; // no additional attrs no content
        }
        decodeContent(reader, xbContext, true);
    } // decode

    /// <summary>
    /// With ignoreContent, only xsi:nil is written and the three required fields are not checked.
    /// </summary>
    public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
         if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return; // no additional attrs, no content
        }
        encodeContent(encoder, xbContext);
    } // encode
} // DKZ09_E_Typ
}
