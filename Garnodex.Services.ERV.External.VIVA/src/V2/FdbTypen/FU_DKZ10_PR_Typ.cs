/*
 * Binds one XML element of schema type FU_DKZ10_PR_Typ to an object and writes it back.
 * decodeContent reads a fixed sequence: one VERTRETUNGSART string, one FU_DKZ10_PR_Typ_2 group,
 * one nillable DATBIS, one to thirteen TXTVERTR strings and one or more nillable
 * VERTRETUNGSBEFUGTNURFUER entries. encodeContent writes the same sequence and enforces the same
 * counts. Simple values go through the decode and encode calls of FBGross1, FBString60 and
 * FB__AorZiffer3, while the group reads and writes itself. TXTVERTR is stored as an array plus a
 * separate fill count, and its reading accessors go by that count rather than by the array length.
 */
using System;

using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  public class FU_DKZ10_PR_Typ : XBComplexType
  {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ");
    /// <summary>
    /// Child names by index: 0 is VERTRETUNGSART, 1 is DATBIS, 2 is TXTVERTR and 3 is
    /// VERTRETUNGSBEFUGTNURFUER. The FU_DKZ10_PR_Typ_2 group has no entry here because its own
    /// acceptsElem decides which elements it takes.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSBEFUGTNURFUER")
    };
    protected bool elementEmpty;
    protected String vERTRETUNGSART;
    protected FU_DKZ10_PR_Typ_2 fU_DKZ10_PR_Typ_2;
    /// <summary>
    /// Holds either a value or an xsi:nil flag, so a DATBIS that is present but nil stays distinct
    /// from an unset one, which is null.
    /// </summary>
    protected XBNillableElem<String> dATBIS;
    /// <summary>
    /// The backing array can be longer than the part in use. decode allocates 13 slots, and
    /// _length_tXTVERTR counts how many are filled.
    /// </summary>
    protected String[] tXTVERTR;
    protected int _length_tXTVERTR;
    protected IList<XBNillableElem<String>> vERTRETUNGSBEFUGTNURFUER;
    
    /// <summary>
    /// These accessors do no presence check: unlike the other fields, an unset VERTRETUNGSART reads
    /// as null instead of throwing.
    /// </summary>
    public String getVERTRETUNGSART() { return vERTRETUNGSART; }
    public void setVERTRETUNGSART(String value) { vERTRETUNGSART = value; }
    public String VERTRETUNGSART { get { return vERTRETUNGSART; } set { vERTRETUNGSART = value; } }
    
      public FU_DKZ10_PR_Typ_2 getFU_DKZ10_PR_Typ_2() {
        if (fU_DKZ10_PR_Typ_2 == null) throw new XBException ("field " + "fU_DKZ10_PR_Typ_2" + " not set");
        return fU_DKZ10_PR_Typ_2;
      }
      public bool isSetFU_DKZ10_PR_Typ_2(){
        return fU_DKZ10_PR_Typ_2 != null;
      }
      public void setFU_DKZ10_PR_Typ_2(FU_DKZ10_PR_Typ_2 value) { fU_DKZ10_PR_Typ_2 = value; }
      public FU_DKZ10_PR_Typ_2 FU_DKZ10_PR_Typ_2 {
        get {
          if (fU_DKZ10_PR_Typ_2 == null) throw new XBException ("field " + "fU_DKZ10_PR_Typ_2" + " not set");
          return fU_DKZ10_PR_Typ_2;
        }
        set { fU_DKZ10_PR_Typ_2 = value; }
      }
      public XBNillableElem<string> getDATBIS() {
        if (dATBIS == null) throw new XBException ("field " + "dATBIS" + " not set");
        return dATBIS;
      }
      public bool isSetDATBIS(){
        return dATBIS != null;
      }
      public void setDATBIS(XBNillableElem<string> value) { dATBIS = value; }
      public XBNillableElem<string> DATBIS {
        get {
          if (dATBIS == null) throw new XBException ("field " + "dATBIS" + " not set");
          return dATBIS;
        }
        set { dATBIS = value; }
      }
      /// <summary>
      /// Returns a copy cut to the fill count, so callers cannot change the stored array. For
      /// example, after decoding two TXTVERTR elements the 13-slot array yields a 2-element result.
      /// </summary>
      public String[] getTXTVERTR() {
        if (tXTVERTR == null) throw new XBException ("field " + "tXTVERTR" + " not set");
        String[] temp = new String[_length_tXTVERTR];
        System.Array.Copy (tXTVERTR, temp, _length_tXTVERTR);
        return temp;
      }
      /// <summary>
      /// An index at or beyond the fill count throws XBArrayException, even when the backing array
      /// has room at that position.
      /// </summary>
      public String getTXTVERTR(int index) {
        if (tXTVERTR == null) throw new XBException ("field " + "tXTVERTR" + " not set");
        if (index >= _length_tXTVERTR) throw new XBArrayException (index);
        return tXTVERTR[index];
      }
      public int getTXTVERTRLength() {
        if (tXTVERTR == null) throw new XBException ("field " + "tXTVERTR" + " not set");
        return _length_tXTVERTR;
      }
      public bool isSetTXTVERTR(){
        return tXTVERTR != null;
      }
      /// <summary>
      /// Copies the caller's array, so later changes to it do not reach this object, and sets the
      /// fill count to its length.
      /// </summary>
      public void setTXTVERTR(String[] value) {
        tXTVERTR = new String[value.Length];
        value.CopyTo (tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
      }
      public void setTXTVERTR(int index, String value) {
        if (tXTVERTR == null) throw new XBException ("field " + "tXTVERTR" + " not set");
        if (index >=  _length_tXTVERTR) throw new XBArrayException (index);
        tXTVERTR[index] = value;
      }
      /// <summary>
      /// Allocates length slots and counts all of them as filled. encodeContent therefore passes
      /// every slot, including any still null, to FBString60.encode.
      /// </summary>
      public void setTXTVERTR(int length) {
        _length_tXTVERTR = length;
        tXTVERTR = new String[length];
      }
      public String[] TXTVERTR {
        get {
          if (tXTVERTR == null) throw new XBException ("field " + "tXTVERTR" + " not set");
          String[] temp = new String[_length_tXTVERTR];
          System.Array.Copy (tXTVERTR, temp, _length_tXTVERTR);
          return temp;
        }
        set {
          tXTVERTR = value;
          tXTVERTR = new String[value.Length];
      value.CopyTo (tXTVERTR, 0);
      _length_tXTVERTR = value.Length;
        }
      }
      /// <summary>
      /// Creates and stores an empty list on first access, so isSetVERTRETUNGSBEFUGTNURFUER returns
      /// true afterwards.
      /// </summary>
      public IList<XBNillableElem<String>> getVERTRETUNGSBEFUGTNURFUER() {
        if (vERTRETUNGSBEFUGTNURFUER == null) vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<String>> ();
        return vERTRETUNGSBEFUGTNURFUER;
      }
      public bool isSetVERTRETUNGSBEFUGTNURFUER(){
        return vERTRETUNGSBEFUGTNURFUER != null;
      }
      public void unsetVERTRETUNGSBEFUGTNURFUER(){
        vERTRETUNGSBEFUGTNURFUER = null;
      }
      public IList<XBNillableElem<String>> VERTRETUNGSBEFUGTNURFUER {
        get {
          if (vERTRETUNGSBEFUGTNURFUER == null) vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<String>> ();
          return vERTRETUNGSBEFUGTNURFUER;
        }
      }

    /*
     * Implementation Methods.
     */
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads the five children in schema order. Every part except the group advances with
    /// moveToContentElement, and the method returns whether an element is still pending.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    
      try {
      bool isElement;
      if (elementEmpty) {
        isElement = false;
      } else {
        isElement = XMLStreamHelper.moveToContentElement (reader);
      }
      if (isElement) {
        String localName = null;
        String namespaceUri = null;
        localName = reader.LocalName;
        namespaceUri = reader.NamespaceURI;
        
    
        // VERTRETUNGSART is required and must come first. Its text is read with ReadString and
        // converted by FBGross1.decode.
        if (isElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
          
            xbContext.decodeSchemaLocationAttrs(reader);
            String val = reader.ReadString();
            vERTRETUNGSART = FBGross1.decode (val, xbContext);
          
          isElement = XMLStreamHelper.moveToContentElement (reader);
          if (isElement) {
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        } else {
          if (isElement) {
            throw new XBUnexpectedElementException(namespaceUri, localName);
          } else {
            throw new XBOccurrencesException(0,"vERTRETUNGSART");
          }
        }
            
    
        // The group is recognised by its own acceptsElem rather than by a name in particleInfo,
        // and its decode takes no nil or default flags.
        if (isElement && FU_DKZ10_PR_Typ_2.acceptsElem (namespaceUri, localName)) {
          
            fU_DKZ10_PR_Typ_2 = new FU_DKZ10_PR_Typ_2();
            fU_DKZ10_PR_Typ_2.decode (reader, xbContext);
          
          // The reader is not advanced after the group. Only end of content is checked, and the
          // current node's name is taken as the next child.
          isElement = XMLStreamHelper.isEndContent (reader) != true;
          if (isElement) {
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        } else {
          if (isElement) {
            throw new XBUnexpectedElementException(namespaceUri, localName);
          } else {
            throw new XBOccurrencesException(0,"fU_DKZ10_PR_Typ_2");
          }
        }
            
    
        // DATBIS is required but may be nil. A nil DATBIS that has any text throws; otherwise the
        // text is whitespace-collapsed, so "  a   b " becomes "a b".
        if (isElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
          
            dATBIS = new XBNillableElem<String>();
            dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
            xbContext.decodeSchemaLocationAttrs(reader);
            String val = reader.ReadString();
            if (dATBIS.isNilled) {
              if (val.Length > 0) {
                throw new XBException("nilled element contains content");
              }
            } else {
              val = XBSimpleType.whitespaceCollapse(val);  
              dATBIS.elemValue = val;
            }
          
          isElement = XMLStreamHelper.moveToContentElement (reader);
          if (isElement) {
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        } else {
          if (isElement) {
            throw new XBUnexpectedElementException(namespaceUri, localName);
          } else {
            throw new XBOccurrencesException(0,"dATBIS");
          }
        }
            
    
        // Decoding always starts from a new 13-slot array. Thirteen is the same upper bound that
        // encodeContent enforces.
        _length_tXTVERTR = 0;
        tXTVERTR = new String[13];

        if (isElement) {
          while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
            
              xbContext.decodeSchemaLocationAttrs(reader);
              String val = reader.ReadString();
              tXTVERTR[ _length_tXTVERTR] = FBString60.decode (val, xbContext);
            
            _length_tXTVERTR++;
            
            isElement = XMLStreamHelper.moveToContentElement (reader);
            if (!isElement) break;
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;

            // The loop stops after the thirteenth entry. A fourteenth TXTVERTR then reaches the
            // VERTRETUNGSBEFUGTNURFUER loop, matches nothing there and ends in
            // XBUnexpectedElementException.
            if (_length_tXTVERTR >= 13) break;
          }
        }
            
        // At least one TXTVERTR is required. If content runs out, the count is reported; if
        // another element stands in its place, that element is reported as unexpected.
        if (_length_tXTVERTR < 1 && !isElement) {
          throw new XBOccurrencesException (_length_tXTVERTR, "tXTVERTR");
        }
        else if (_length_tXTVERTR == 0 && isElement) {
          throw new XBUnexpectedElementException(namespaceUri, localName);
        }
    
        int count;
        count = 0;
        // A fresh list replaces any earlier one, so entries from a previous decode of this object
        // are dropped.
        vERTRETUNGSBEFUGTNURFUER = new List<XBNillableElem<String>>();
        if (isElement) {
          // Each entry may be nil. A nil entry must have no text; any other entry is converted by
          // FB__AorZiffer3.decode.
          while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceUri, localName)) {
            
              XBNillableElem<String> instance = new XBNillableElem<String>();
              instance.isNilled = XMLStreamHelper.isElementNilled(reader);
              xbContext.decodeSchemaLocationAttrs(reader);
              String val = reader.ReadString();
              if (instance.isNilled)
              {
                if (val.Length > 0)
                {
                  throw new XBException("nilled element contains content");
                }
              }
              else
              {
                instance.elemValue = FB__AorZiffer3.decode (val, xbContext);
              }
              vERTRETUNGSBEFUGTNURFUER.Add (instance);
            count++;
            
            isElement = XMLStreamHelper.moveToContentElement (reader);
            if (!isElement) break;
            localName = reader.LocalName;
            namespaceUri = reader.NamespaceURI;
          }
        }
            
        // At least one VERTRETUNGSBEFUGTNURFUER is required, and a failure is reported in the same
        // two ways as for TXTVERTR.
        if (count < 1 && !isElement) {
          throw new XBOccurrencesException (count,"vERTRETUNGSBEFUGTNURFUER");
        }
        else if (count == 0 && isElement) {
          throw new XBUnexpectedElementException(namespaceUri, localName);
        }
    
        // When the whole content must be consumed, any element left after the last entry is
        // rejected.
        if (decodeAllContent && isElement) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else {
          // An empty element has no VERTRETUNGSART, which is required, so it is reported as a
          // missing occurrence.
          throw new XBOccurrencesException(0);
      }
      return (isElement);
    }catch(XmlException e){
      // XML errors from the reader are rethrown as XBException, keeping the original as the inner
      // exception.
      throw new XBException (e.ToString(), e);
      }
    }
    /// <summary>
    /// Writes the children in decode order. Required fields are checked only as they are reached,
    /// so an exception can leave earlier children already written to the encoder.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    
		          encoder.encodeStartElement ("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		          String val = FBGross1.encode (vERTRETUNGSART, xbContext);
		          encoder.encodeChars (val);
		          encoder.encodeEndElement ();
		        
    
      
      if (fU_DKZ10_PR_Typ_2 == null) throw new XBException ("field " + "fU_DKZ10_PR_Typ_2" + " not set");
      // The group writes its own elements, so no wrapper element is started here.
      fU_DKZ10_PR_Typ_2.encode (encoder, xbContext);
    
		          if (dATBIS == null) throw new XBException ("field " + "dATBIS" + " not set");
		          encoder.encodeStartElement ("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		          // A nil DATBIS is written as an empty element with xsi:nil="true". Otherwise its
		          // stored value is written as it is, without going through a converter.
		          if (dATBIS.isNilled) {
		            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		          } else {
		            val = dATBIS.elemValue;
		            encoder.encodeChars (val);
		          }
		          encoder.encodeEndElement ();
		        
    
        // The fill count must be between 1 and 13, matching decode. For example, a fill count of 0
        // or 14 throws before any TXTVERTR is written.
        if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) throw new XBOccurrencesException (tXTVERTR == null ? 0 :  _length_tXTVERTR);
        if (tXTVERTR != null)
        for (int count = 0; count < _length_tXTVERTR; count++) {
          
		          encoder.encodeStartElement ("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		          val = FBString60.encode (tXTVERTR[count], xbContext);
		          encoder.encodeChars (val);
		          encoder.encodeEndElement ();
		        
        }
    
        // At least one entry is required. Nil entries get xsi:nil, and all others pass through
        // FB__AorZiffer3.encode.
        if (vERTRETUNGSBEFUGTNURFUER == null || vERTRETUNGSBEFUGTNURFUER.Count < 1) throw new XBOccurrencesException(vERTRETUNGSBEFUGTNURFUER == null ? 0 : vERTRETUNGSBEFUGTNURFUER.Count);
        if (vERTRETUNGSBEFUGTNURFUER != null)
        foreach (XBNillableElem<String> instance in vERTRETUNGSBEFUGTNURFUER) {
          
		          encoder.encodeStartElement ("VERTRETUNGSBEFUGTNURFUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		          if (instance.isNilled)
		          { 
		            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true"); 
		          }
		          else
		          {
		            val = FB__AorZiffer3.encode (instance.elemValue, xbContext);
		            encoder.encodeChars (val);
		          }
		          encoder.encodeEndElement ();
		        
        }
    
    }

    /*
     * Public Methods.
     */
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    
      decodeNamespaces (reader);
      // Recorded for decodeContent, which runs at the end of this method.
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      bool decodeRet = reader.MoveToFirstAttribute ();
      while (decodeRet) {
        String attrVal = reader.Value;
        String attrUri = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String attrPrefix = reader.Prefix;
        // Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest go to
        // decodeAttr, which ignores them because this type has no attributes.
        if (attrUri.CompareTo (XBSchemaType.XMLSCHEMA_INSTANCE_URI) != 0 && attrUri.CompareTo (XBSchemaType.XMLNS_URI) != 0) {
          decodeAttr (attrName, attrUri, attrPrefix, attrVal, null, xbContext);
        }
        decodeRet = reader.MoveToNextAttribute ();
      }
      validateAttrs (null);

      // A nilled element must be empty, so no children are decoded.
      if (isNilled) {
          XMLStreamHelper.assertEmptyElement (reader);
      } else {
        decodeContent (reader, xbContext, true);
      }
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      
        encodeNamespaces (encoder);
        // xsi:type is written only when a declared type is given and it differs from this type.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
          encoder.encodeXsiType (XSD_TYPE);
        }
        encodeAttrs (encoder, xbContext);
        // With ignoreContent set, only xsi:nil="true" is written, and encodeContent with its count
        // checks is skipped.
        if (ignoreContent) {
          encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
