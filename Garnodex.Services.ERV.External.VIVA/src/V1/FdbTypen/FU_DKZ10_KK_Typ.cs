/*
 * Converts one XML element to an object and back, with its children in a fixed order: a DATVON
 * string, a nillable DATBIS string, a group handled by FU_DKZ10_KK_Typ_3, then 1 to 13 TXTVERTR
 * strings. decode and encode work as in the other complex types. decode handles the attributes and
 * the empty or nil case, then calls decodeContent; encode can add xsi:type, then calls
 * encodeContent. DATBIS is held in XBNillableElem so that an xsi:nil DATBIS is kept on both read
 * and write. TXTVERTR is kept in an array with a separate count, and every accessor copies in or
 * out using that count.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

 /**
  * Complex type class for "FU_DKZ10_KK_Typ"
  *
  * Databeistellung: Rechtstatsachenblatt f&#228;r Kundmachung
  */
 public class FU_DKZ10_KK_Typ : XBComplexType
 {
  /// <summary>
  /// Set by decode and read first in decodeContent. An empty element fails with
  /// XBOccurrencesException(0), because DATVON is required.
  /// </summary>
  protected bool elementEmpty;

  // Content model fields

  protected string dATVON;
  /// <summary>
  /// null means DATBIS was never set. A value with isNilled true means DATBIS is present with
  /// xsi:nil.
  /// </summary>
  protected XBNillableElem<string> dATBIS;
  protected FU_DKZ10_KK_Typ_3 fU_DKZ10_KK_Typ_3;
  /// <summary>
  /// The array can be longer than the number of valid entries. After decode it always holds 13
  /// slots, and _length_tXTVERTR gives how many of them are filled.
  /// </summary>
  protected String[] tXTVERTR = null;     // 1:13
  protected int _length_tXTVERTR = 0;

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
   "FU_DKZ10_KK_Typ");

  protected static object[] particleInfo = {
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR"), };

  /**
   * This func should return 'false' if the element is not recognized.
   */
  protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text,
        Boolean[] _attrPresenceFlags, XBContext xbContext) {
          return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
  }

  protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
  
   try {
    bool more;
    if (elementEmpty) {
     more = false;
    } else {
     more = XMLStreamHelper.moveToContentElement(reader);
    }
    if (more) {
     string name = null;
     string ns = null;
     name = reader.LocalName;
     ns = reader.NamespaceURI;

     // decode member content '0'

     if (more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), ns, name)) {
      //Member local element content
      xbContext.decodeSchemaLocationAttrs(reader);
      string rdr;
      // ReadString takes the element's text. The collapse then trims it and turns each run of
      // whitespace into one space, so " a  b " becomes "a b".
      rdr = reader.ReadString();
      rdr = XBSimpleType.whitespaceCollapse(rdr);

      //PERSP - simple string

      dATVON = rdr;

      // Moves past DATVON to the next sibling element.
      more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     } else {
      if (more) {
       throw new XBUnexpectedElementException(ns, name);
      }
      throw new XBOccurrencesException(0, "dATVON");
     }

     // decode member content '1'

     if (more && XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), ns, name)) {
      //Member local element content
      dATBIS = new XBNillableElem<string>();
      // The nil flag is read before ReadString moves the reader off the start tag.
      dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
      xbContext.decodeSchemaLocationAttrs(reader);
      string rdr;
      rdr = reader.ReadString();
      if (dATBIS.isNilled) {
       // A nilled DATBIS with any text is rejected. Only a DATBIS that is not nilled has its text
       // collapsed and stored.
       if (rdr.Length != 0) {
        throw new XBException("nilled element contains content");
       }
      } else {
       rdr = XBSimpleType.whitespaceCollapse(rdr);

       //PERSP - simple string

       dATBIS.elemValue = rdr;

      }

      more = XMLStreamHelper.moveToContentElement(reader);
      if (more) {
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     } else {
      if (more) {
       throw new XBUnexpectedElementException(ns, name);
      }
      throw new XBOccurrencesException(0, "dATBIS");
     }

     // decode member content '2'

     if (more && FU_DKZ10_KK_Typ_3.acceptsElem(ns, name)) {
      //Member Element

      fU_DKZ10_KK_Typ_3 = new FU_DKZ10_KK_Typ_3();
      // The group decodes its own elements and leaves the reader after them. For that reason more
      // is worked out from isEndContent and not by calling moveToContentElement again.
      fU_DKZ10_KK_Typ_3.decode(reader, xbContext);
      more = !XMLStreamHelper.isEndContent(reader);
      if (more) {
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     } else {
      if (more) {
       throw new XBUnexpectedElementException(ns, name);
      }
      throw new XBOccurrencesException(0, "fU_DKZ10_KK_Typ_3");
     }

     // decode member content '3'

     _length_tXTVERTR = 0;
     // A new 13-slot array is made on each decode, and the count is reset just above it, so values
     // from an earlier decode are not kept.
     tXTVERTR = new String[13];
     if (more) {
      while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), ns, name)) {
       //Member local element content
       xbContext.decodeSchemaLocationAttrs(reader);
       string rdr;
       // Unlike DATVON and DATBIS, the text goes to FBString60.decode without a whitespace
       // collapse here.
       rdr = reader.ReadString();

       //PERSP - complex string type

       tXTVERTR[_length_tXTVERTR] = FBString60.decode(rdr, xbContext);

       _length_tXTVERTR ++;

       more = XMLStreamHelper.moveToContentElement(reader);
       // The loop stops at 13 entries. If a 14th TXTVERTR follows, it stays current with more
       // true, and decodeContent then rejects it as an unexpected element.
       if (!more || _length_tXTVERTR >= 13) {
        break;
       }
       name = reader.LocalName;
       ns = reader.NamespaceURI;
      }
     }
     // Zero entries with no element left gives an occurrence error. Zero entries with some other
     // element present reports that element as unexpected.
     if (_length_tXTVERTR < 1 && !more) {
      throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
     } else if (_length_tXTVERTR == 0 && more) {
      throw new XBUnexpectedElementException(ns, name);
     }

     // Any element left after the TXTVERTR entries fails here when decode has asked for all
     // content to be read.
     if (decodeAllContent && more) {
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
     }
     return more;
    } else {
     throw new XBOccurrencesException(0);
    }
   } catch (XmlException e) {
    throw new XBException(e.ToString(), e);
   }
  }

  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   String localValue;
   // Encode member content '0'

   encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   localValue = dATVON;

   

   encoder.encodeChars(localValue);
   encoder.encodeEndElement();

   // Encode member content '1'

   if (dATBIS == null)
    throw new XBException("field dATBIS not set");

   encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
   // A nilled DATBIS is written as an empty element with xsi:nil="true". Otherwise its elemValue
   // is written as text.
   if (dATBIS.isNilled) {
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   } else {
    localValue = dATBIS.elemValue;

    

    encoder.encodeChars(localValue);
   }
   encoder.encodeEndElement();

   // Encode member content '2'

   if (fU_DKZ10_KK_Typ_3 == null) {
    throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
   }
   // The group writes its own child elements, so no wrapping start tag is written here.
   fU_DKZ10_KK_Typ_3.encode(encoder, xbContext);

   // Encode member content '3'

   if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
    // The count must be from 1 to 13. This check runs before any TXTVERTR is written.
    throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
   }
   if (tXTVERTR != null) {
    // Only the first _length_tXTVERTR slots are written, and later slots in the array are ignored.
    // Each value goes through FBString60.encode.
    for (int i=0; i<_length_tXTVERTR; ++i) {
     encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
     localValue = FBString60.encode(tXTVERTR[i], xbContext);

     

     encoder.encodeChars(localValue);
     encoder.encodeEndElement();
    }
   }
  }

  public string getDATVON() {
   return dATVON;
  }

  public void setDATVON(string value) 
  {
   dATVON = value;
  }

  public string DATVON
  {
   get 
   {
    return dATVON;
   }
   set 
   {
    dATVON = value;
   }
  }

  public XBNillableElem<string> getDATBIS() {
   if (dATBIS == null) {
    throw new XBException("field dATBIS not set");
   }
   return dATBIS;
  }

  public bool isSetDATBIS() {
   return dATBIS != null;
  }

  public void  setDATBIS(XBNillableElem<string> value) 
  {
   dATBIS = value;
  }

  public XBNillableElem<string> DATBIS
  {
   get 
   {
    if (dATBIS == null) {
     throw new XBException("field dATBIS not set");
    }
    return dATBIS;
   }
   set 
   {
    dATBIS = value;
   }
  }

  public FU_DKZ10_KK_Typ_3 getFU_DKZ10_KK_Typ_3() 
  {
   if (fU_DKZ10_KK_Typ_3 == null) {
    throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
   }
   return fU_DKZ10_KK_Typ_3;
  }

  public bool isSetFU_DKZ10_KK_Typ_3() 
  {
   return fU_DKZ10_KK_Typ_3 != null;
  }

  public void  setFU_DKZ10_KK_Typ_3(FU_DKZ10_KK_Typ_3 value) 
  {
   fU_DKZ10_KK_Typ_3 = value;
  }

  public FU_DKZ10_KK_Typ_3 FU_DKZ10_KK_Typ_3
  {
   get 
   {
    if (fU_DKZ10_KK_Typ_3 == null) {
     throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
    }
    return fU_DKZ10_KK_Typ_3;
   }
   set 
   {
    fU_DKZ10_KK_Typ_3 = value;
   }
  }

  public string[] getTXTVERTR() {
   if (tXTVERTR == null) {
    throw new XBException("field tXTVERTR not set");
   }
   // Returns a copy cut to the count, so changes to the result do not reach this object. After a
   // decode of 3 entries, the 13-slot array gives a 3-element result.
   string[] retArray = new String[_length_tXTVERTR];
   Array.Copy(tXTVERTR, 0, retArray, 0, _length_tXTVERTR);
   return retArray;
  }

  public string getTXTVERTR(int index) {
   if (tXTVERTR == null) {
    throw new XBException("field tXTVERTR not set");
   }
   // index must be below the count, not just below the array length.
   if (index >= _length_tXTVERTR) {
    throw new XBArrayException(index);
   }
   return tXTVERTR[index];
  }

  public int getTXTVERTRLength() {
   if (tXTVERTR == null) {
    throw new XBException("field tXTVERTR not set");
   }
   return _length_tXTVERTR;
  }

  public bool isSetTXTVERTR() {
   return tXTVERTR != null;
  }

  public void setTXTVERTR(string[] value) 
  {
   // Copies the caller's array, and the count becomes its length. Later changes to the caller's
   // array do not affect this object.
   tXTVERTR = new string[value.Length];
   value.CopyTo(tXTVERTR, 0);
   _length_tXTVERTR = value.Length;
  }

  public void setTXTVERTR(int index, string value) {
   if (tXTVERTR == null) {
    throw new XBException("field tXTVERTR not set");
   }
   if (index >= _length_tXTVERTR) {
    throw new XBArrayException(index);
   }
   tXTVERTR[index] = value;
  }

  /// <summary>
  /// Makes length empty slots and sets the count to length. The slots are then meant to be filled
  /// with setTXTVERTR(index, value).
  /// </summary>
  public void setTXTVERTR(int length) {
   _length_tXTVERTR = length;
   tXTVERTR = new string[length];
  }

  public string[] TXTVERTR
  {
   get 
   {
    if (tXTVERTR == null) {
     throw new XBException("field tXTVERTR not set");
    }
    string[] retArray = new String[_length_tXTVERTR];
    Array.Copy(tXTVERTR, 0, retArray, 0, _length_tXTVERTR);
    return retArray;
   }
   set 
   {
    tXTVERTR = value;
    // The setter copies the array in the same way as setTXTVERTR(string[]).
    tXTVERTR = new string[value.Length];
    value.CopyTo(tXTVERTR, 0);
    _length_tXTVERTR = value.Length;
   }
  }

  // method 'decode'

  // method 'encode'

  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
   decodeNamespaces(reader);
   // Saves the empty state for decodeContent before the attribute loop moves the reader.
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
    string attrValue = reader.Value;
    String namespaceURI = reader.NamespaceURI;
    String name = reader.LocalName;
    String prefix = reader.Prefix;
    if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
      && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
     decodeAttr(name, namespaceURI, prefix, attrValue, null, xbContext);
    }
   }
   validateAttrs(null);
   // A nilled element must be empty, and its content is not read.
   if (isNilled) {
    XMLStreamHelper.assertEmptyElement(reader);
    return;
   }
   decodeContent(reader, xbContext, true);
  }

  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) 
  {
   encodeNamespaces(encoder);
   // xsi:type is written only for a declared type that differs from this type.
   if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
    encoder.encodeXsiType(XSD_TYPE);
   }
   encodeAttrs(encoder, xbContext);
   // With ignoreContent, xsi:nil is written and encodeContent is skipped, together with its
   // required-field and count checks.
   if (ignoreContent) {
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    return;
   }
   encodeContent(encoder, xbContext);
  }
 }
}
