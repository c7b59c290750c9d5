using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

    ///<summary>
    /// Generated from XML Schema complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FU_DKZ10_SW_Typ.
    ///</summary>
    public class FU_DKZ10_SW_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

    // constants for member field names:
    /// <summary>
    ///<c>XSD_TYPE</c> contains the XML Schema type name for this message's type.
    ///</summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SW_Typ");
    /// <summary>
    /// The order must match the sequence decodeContent reads, since it indexes this array directly:
    /// 0 is DATBIS, 1 is VSBEIDE and 2 is TXTVERTR.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
    };
    protected bool elementEmpty = false;
    protected FU_DKZ10_SW_Typ_1 fU_DKZ10_SW_Typ_1 = null;
    protected XBNillableElem<string> dATBIS = null;
    protected string vSBEIDE = null;
    protected string[] tXTVERTR = null;
    protected int _length_tXTVERTR = 0;

    /// <summary>
    ///Returns the value of member field 'fU_DKZ10_SW_Typ_1'. This
    /// element should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the element is null.
    ///</exception>
    public FU_DKZ10_SW_Typ_1 getFU_DKZ10_SW_Typ_1()
    {
      if (fU_DKZ10_SW_Typ_1 == null) 
      {
        throw new XBException("field fU_DKZ10_SW_Typ_1 not set");
      }
      return fU_DKZ10_SW_Typ_1;
    }

    /// <summary>
    ///Returns true if member field 'fU_DKZ10_SW_Typ_1' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetFU_DKZ10_SW_Typ_1()
    {
      return fU_DKZ10_SW_Typ_1 != null;
    }

    /// <summary>
    ///Sets the value of member field 'fU_DKZ10_SW_Typ_1'.
    ///</summary>
    public void setFU_DKZ10_SW_Typ_1(FU_DKZ10_SW_Typ_1 value)
    {
      fU_DKZ10_SW_Typ_1 = value;
    }

    /// <summary>
    ///Property allowing access to the value of member field 'fU_DKZ10_SW_Typ_1'.
    /// This accessor will throw an XBException if the field is not set.
    ///</summary>
    public FU_DKZ10_SW_Typ_1 FU_DKZ10_SW_Typ_1
    {
      get
      {
        if (fU_DKZ10_SW_Typ_1 == null) 
        {
          throw new XBException("field fU_DKZ10_SW_Typ_1 not set");
        }
        return fU_DKZ10_SW_Typ_1;
      }
      set
      {
        fU_DKZ10_SW_Typ_1 = value;
      }
    }


    /// <summary>
    ///Returns the value of member field 'dATBIS'. This
    /// element should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the element is null.
    ///</exception>
    public XBNillableElem<string> getDATBIS()
    {
      if (dATBIS == null) 
      {
        throw new XBException("field dATBIS not set");
      }
      return dATBIS;
    }

    /// <summary>
    ///Returns true if member field 'dATBIS' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetDATBIS()
    {
      return dATBIS != null;
    }

    /// <summary>
    ///Sets the value of member field 'dATBIS'.
    ///</summary>
    public void setDATBIS(XBNillableElem<string> value)
    {
      dATBIS = value;
    }

    /// <summary>
    ///Property allowing access to the value of member field 'dATBIS'.
    /// This accessor will throw an XBException if the field is not set.
    ///</summary>
    public XBNillableElem<string> DATBIS
    {
      get
      {
        if (dATBIS == null) 
        {
          throw new XBException("field dATBIS not set");
        }
        return dATBIS;
      }
      set
      {
        dATBIS = value;
      }
    }


    /// <summary>
    ///Returns the value of member field 'vSBEIDE'.
    ///</summary>
    public string getVSBEIDE()
    {
      return vSBEIDE;
    }

    /// <summary>
    ///Sets the value of member field 'vSBEIDE'.
    ///</summary>
    public void setVSBEIDE(string value)
    {
      vSBEIDE = value;
    }

    /// <summary>
    ///Property allowing access to the value of member field 'vSBEIDE'.
    ///</summary>
    public string VSBEIDE
    {
      get
      {
        return vSBEIDE;
      }
      set
      {
        vSBEIDE = value;
      }
    }


    /// <summary>
    ///Returns an array containing the values of member array
    ///'tXTVERTR'. This array should not be null; an exception will be thrown if it is not set.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the tXTVERTR array is null.
    ///</exception>
    public string[] getTXTVERTR()
    {
      if (tXTVERTR == null)
      {
        throw new XBException("field tXTVERTR not set");
      }

      // Only the filled part is copied. After decoding 3 lines, the caller gets 3 entries, not the
      // 13 reserved slots, and changes to the result do not reach this object.
      string[] res = new string[_length_tXTVERTR];
      System.Array.Copy(tXTVERTR, res, _length_tXTVERTR);
      return res;

    }

    /// <summary>
    ///Returns member array element 'tXTVERTR[index]'. This
    /// array should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the array is null.
    ///</exception>
    ///<exception cref="com.objsys.xbinder.runtime.XBArrayException">
    /// If index out of array bound.
    ///</exception>
    public string getTXTVERTR(int index)
    {
      if (tXTVERTR == null)
      {
        throw new XBException("field tXTVERTR not set");
      }

      // The index is checked against the filled count, so slots reserved beyond it are rejected
      // too.
      if (index >= _length_tXTVERTR)
      {
        throw new XBArrayException(index);
      }

      return tXTVERTR[index];

    }

    /// <summary>
    ///Returns the length of member array 'tXTVERTR'.
    ///This memeber array should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the array is null.
    ///</exception>
    public int getTXTVERTRLength()
    {
      if (tXTVERTR == null)
      {
        throw new XBException("field tXTVERTR not set");
      }

      return _length_tXTVERTR;

    }

    /// <summary>
    ///Returns true if member field 'tXTVERTR' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetTXTVERTR()
    {
      return tXTVERTR != null;
    }

    /// <summary>
    ///Sets the value of array 'tXTVERTR'.
    ///</summary>
    public void setTXTVERTR(string[] value)
    {
      // The value is copied, so later changes to the caller's array do not reach this object. A
      // null value throws on value.Length.
      tXTVERTR = new string[value.Length]; 
      value.CopyTo(tXTVERTR, 0);
      _length_tXTVERTR = value.Length;
    }

    /// <summary>
    ///Sets the value of element 'tXTVERTR[index]'. 
    ///If this was not set, we throw an exception.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBArrayException">
    /// If index out of array bound.
    ///</exception>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the array member field 'tXTVERTR' hasn't been set before.
    ///</exception>
    public void setTXTVERTR(int index, string value)
    {
      if (tXTVERTR == null)
      {
        throw new XBException("field tXTVERTR not set");
      }

      if (index >= _length_tXTVERTR)
      {
        throw new XBArrayException(index);
      }

      tXTVERTR[index] = value;
    }

    /// <summary>
    ///Sets the size of the array 'tXTVERTR'.
    ///</summary>
    public void setTXTVERTR(int length)
    {
      // This sets the count to length with every entry null. Each entry then has to be set by
      // index before encoding.
      _length_tXTVERTR = length;
      tXTVERTR = new string[length];
    }

    /// <summary>
    ///Property allowing access to the array 'tXTVERTR'.
    /// This accessor will throw an XBException if the field is not set.
    ///</summary>
    public  string[] TXTVERTR
    {
      get
      {
       if (tXTVERTR == null)
        {
          throw new XBException("field tXTVERTR not set");
        }

        string[] res = new string[_length_tXTVERTR];
        System.Array.Copy(tXTVERTR, res, _length_tXTVERTR);
        return res;
      }
      set 
      { 
        tXTVERTR = value;
        tXTVERTR = new string[value.Length]; 
        value.CopyTo(tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
      }
    }


    /// <summary>
    /// This method handles validation of the element attributes.
    ///</summary>
    protected  virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// This method handles decoding of the element attributes.
    ///</summary>
    ///<param name="_attrPresenceFlags">
    /// An array of boolean flags, each corresponding to an optional
    /// element attribute. This method should set the corresponding
    /// attribute presence flag to true when an attribute is found.
    /// A consistent schema-based document should have all of it's required
    /// optional attributes present, so this information is used to speed
    /// up code generation while still retaining some validation checks
    /// on dynamically generated documents. Note that this
    /// parameter may be null, which means validity checks should be skipped.
    ///</param>
    ///<param name="xbContext">
    /// Contains data necessary to correctly decode a message, such as internal binary message table.
    ///</param>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    protected  virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,XBContext xbContext)
    {
      return false;
    }

    /// <summary>
    /// This method handles encoding of the element attributes.
    ///</summary>
    ///<param name="encoder">
    /// Instance of a subclass of com.objsys.xbinder.runtime.XBXmlEncoder; this
    /// class performs low-level encoding operations for each field of the object.
    ///</param>
    ///<param name="xbContext">
    /// Contains data necessary to correctly encode the message, such as internal binary message table.
    ///</param>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    protected  virtual void encodeAttrs (XBXmlEncoder encoder,XBContext xbContext)
    {
    }





    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    // callMethodPerProp: False 
    // needDecodeAllContent: True
    // needDecodeParticle: True
    // xbLifeCycle: False 
    // xbDynamic:   False
    // xbSoap:      False
    // sequenceMethod: 0
    // xbElementsMask: 0
    // xbSkipHdrElements: False
    // xbDocumentStyle: False
    // modelGroupMethod: 0
    // SOAP11: False
    // machine Generated Code
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    ///<exception cref="com.objsys.xbinder.runtime.XBInvalidArgumentException">
    ///</exception>
    protected  virtual bool decodeContent(System.Xml.XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
    {
     try
    {
      bool _whileFlag = false;
      string _name = null;
      string _ns = null;

      _whileFlag = ( elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader));
      if (_whileFlag == true) {
        _name = reader.LocalName;
        _ns = reader.NamespaceURI;

      // The first child is the nested group type, which decides which element names it accepts. It
      // reads its own elements directly, without a wrapper element, and leaves the reader after
      // them.
      if (_whileFlag && (FU_DKZ10_SW_Typ_1.acceptsElem(_ns,_name))) {
        fU_DKZ10_SW_Typ_1 = new FU_DKZ10_SW_Typ_1();
        fU_DKZ10_SW_Typ_1.decode(reader,xbContext);
        _whileFlag = !XMLStreamHelper.isEndContent(reader);
        if (_whileFlag == true) {
          _name = reader.LocalName;
          _ns = reader.NamespaceURI;
        }
      }
      else {
        if (_whileFlag) {
          throw new XBUnexpectedElementException(_ns,_name);
        }
        else {
          throw new XBOccurrencesException(0,"fU_DKZ10_SW_Typ_1");
        }
      }

      if (_whileFlag && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],_ns,_name))) {
        dATBIS = new XBNillableElem<string>();
        // A nilled DATBIS keeps no value and must carry no text. Otherwise the text is
        // whitespace-collapsed, so leading, trailing and repeated inner whitespace is reduced
        // before storing.
        dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader); 

        xbContext.decodeSchemaLocationAttrs(reader);
        string dATBIS_value = reader.ReadString();
        if (dATBIS.isNilled)
        {
          if (dATBIS_value.Length != 0)
          {
            throw new XBException("nilled element contains content");
          }
        }
        else
        {
          dATBIS_value = XBSimpleType.whitespaceCollapse(dATBIS_value); dATBIS.elemValue = dATBIS_value;
        }

        _whileFlag = XMLStreamHelper.moveToContentElement(reader);
        if (_whileFlag == true) {
          _name = reader.LocalName;
          _ns = reader.NamespaceURI;
        }
      }
      else {
        if (_whileFlag) {
          throw new XBUnexpectedElementException(_ns,_name);
        }
        else {
          throw new XBOccurrencesException(0,"dATBIS");
        }
      }

      if (_whileFlag && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],_ns,_name))) {
        xbContext.decodeSchemaLocationAttrs(reader);
        string vSBEIDE_value = reader.ReadString();
        // VSBEIDE goes through FBGross1 and TXTVERTR through FBString60. encodeContent uses the
        // matching encode methods, so both directions apply the same simple types.
        vSBEIDE = FBGross1.decode(vSBEIDE_value, xbContext);

        _whileFlag = XMLStreamHelper.moveToContentElement(reader);
        if (_whileFlag == true) {
          _name = reader.LocalName;
          _ns = reader.NamespaceURI;
        }
      }
      else {
        if (_whileFlag) {
          throw new XBUnexpectedElementException(_ns,_name);
        }
        else {
          throw new XBOccurrencesException(0,"vSBEIDE");
        }
      }

      _length_tXTVERTR = 0;
      // Decoding reserves 13 slots, the schema maximum, while _length_tXTVERTR counts the filled
      // ones. The array can therefore be longer than the real content, so every reader must go by
      // _length_tXTVERTR and not by tXTVERTR.Length.
      tXTVERTR = new string[13];
      if (_whileFlag)
      {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],_ns,_name))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          string tXTVERTR_value = reader.ReadString();
          tXTVERTR[_length_tXTVERTR] = FBString60.decode(tXTVERTR_value, xbContext);

          _length_tXTVERTR++;

          _whileFlag = XMLStreamHelper.moveToContentElement(reader);
          if(_whileFlag == true) {
            _name = reader.LocalName;
            _ns = reader.NamespaceURI;
          }
          // The loop stops after the thirteenth TXTVERTR, which keeps the index inside the 13
          // reserved slots. A fourteenth TXTVERTR then stays the current element and is rejected
          // as unexpected when decodeAllContent is set.
          if(!(_whileFlag && _length_tXTVERTR < 13))
            break;
        }
      }
      // At least one TXTVERTR is required. When no content is left at all, an occurrences error is
      // raised with the count 0.
      if (_length_tXTVERTR < 1 && !_whileFlag)
      {
        throw new XBOccurrencesException(_length_tXTVERTR,"tXTVERTR");
      }

      // Content remains but none of it was TXTVERTR, so the element found there is reported
      // instead of an occurrence count.
      if (_length_tXTVERTR == 0 & _whileFlag)
      {
        throw new XBUnexpectedElementException(_ns,_name);
      }

      // With decodeAllContent, anything after the last TXTVERTR is rejected. Without it, a true
      // return tells the caller that more content follows.
      if (decodeAllContent & _whileFlag)
      {
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
    }
    else
    {
      // An empty element, or one with no child element, fails here because the first group is
      // required.
      throw new XBOccurrencesException(0);
    }

      return _whileFlag;
    }
    catch(System.Xml.XmlException xbexception)
    {
      throw new XBException(xbexception.ToString(), xbexception);
    }
   }





    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    // callMethodPerProp: False 
    // needDecodeAllContent: True
    // needDecodeParticle: True
    // xbLifeCycle: False 
    // xbDynamic:   False
    // xbSoap:      False
    // sequenceMethod: 0
    // xbElementsMask: 0
    // xbSkipHdrElements: False
    // xbDocumentStyle: False
    // modelGroupMethod: 0
    // SOAP11: False
    // machine Generated Code
    protected  virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    { 
      string memberStr;






      if (fU_DKZ10_SW_Typ_1 == null) 
      {
        throw new XBException("field fU_DKZ10_SW_Typ_1 not set");
      }
      // The nested group is written without a wrapper element, matching how decodeContent reads it
      // inline in the sequence.
      fU_DKZ10_SW_Typ_1.encode(encoder, xbContext);




      if (dATBIS == null) 
      {
        throw new XBException("field dATBIS not set");
      }

      // DATBIS is always written, as xsi:nil="true" when nilled. A null dATBIS throws before any
      // of its output.
      encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      if (dATBIS.isNilled)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        string dATBIS_value = dATBIS.elemValue; encoder.encodeChars(dATBIS_value);
      }
      encoder.encodeEndElement();




      // VSBEIDE is written without a presence check.
      encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      memberStr = FBGross1.encode( vSBEIDE, xbContext);
      encoder.encodeChars(memberStr);
      encoder.encodeEndElement();

      // Encoding enforces 1 to 13 lines, the same range that decoding accepts. An unset array is
      // reported with the count 0.
      if ( ( tXTVERTR == null ) ||  (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13) )
      {
        throw new XBOccurrencesException (tXTVERTR == null?0:_length_tXTVERTR);
      }
      if ( tXTVERTR != null)
      {
        for (int i=0; i<_length_tXTVERTR; i++)
        {
          encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          memberStr = FBString60.encode( tXTVERTR[i], xbContext);
          encoder.encodeChars(memberStr);
          encoder.encodeEndElement();
        }
      }
    }





    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    // callMethodPerProp: False 
    // needDecodeAllContent: True
    // needDecodeParticle: True
    // xbLifeCycle: False 
    // xbDynamic:   False
    // xbSoap:      False
    // machine Generated Code
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);

      // The empty-element flag is taken before the reader moves over attributes. decodeContent
      // relies on it so that it does not read past a self-closing element.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      bool hasMore = reader.MoveToFirstAttribute();
      while (hasMore)
      {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string attrName = reader.LocalName;
        string prefix = reader.Prefix;


        // Attributes in the xsi and namespace-declaration namespaces are skipped. All others go to
        // decodeAttr, which accepts none here, so they are ignored.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(attrName, ns, prefix, text, null, xbContext);
        }

        hasMore = reader.MoveToNextAttribute();
      }



      validateAttrs(null);

      // A nilled element has no content. The reader is only checked to be empty, and decodeContent
      // is skipped.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }

      decodeContent(reader, xbContext, true);


    }

    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    ///</exception>
    // callMethodPerProp: False 
    // needEncodeParticle: True
    // xbLifeCycle: False 
    // xbDynamic:   False
    // xbSoap:      False 
    // machine Generated Code
    public virtual void encode (XBXmlEncoder encoder,XBContext xbContext, XBQualifiedName elemDeclType,
                              bool ignoreContent)
    {
      encodeNamespaces(encoder);

      // xsi:type is written only when the declared element type differs from this type.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      // ignoreContent writes the element as xsi:nil="true" with no content, after namespaces and
      // attributes are already out.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }
}
#pragma warning restore 1591
