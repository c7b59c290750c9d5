using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{

    ///<summary>
    /// Generated from XML Schema complex type {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FUN_SW_Gruendung_Typ.
    ///</summary>
    public class FUN_SW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {

    // constants for member field names:
    /// <summary>
    ///<c>XSD_TYPE</c> contains the XML Schema type name for this message's type.
    ///</summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SW_Gruendung_Typ");
    /// <summary>
    /// The order must match the sequence decodeContent reads: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and
    /// 2 is RECHTSTATSACHE.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };
    protected bool elementEmpty = false;
    protected KEY_FUN_Gruendung_Typ kEY = null;
    protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN = null;
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;

    /// <summary>
    ///Returns the value of member field 'kEY'. This
    /// element should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the element is null.
    ///</exception>
    public KEY_FUN_Gruendung_Typ getKEY()
    {
      if (kEY == null) 
      {
        throw new XBException("field kEY not set");
      }
      return kEY;
    }

    /// <summary>
    ///Returns true if member field 'kEY' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetKEY()
    {
      return kEY != null;
    }

    /// <summary>
    ///Sets the value of member field 'kEY'.
    ///</summary>
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
      kEY = value;
    }

    /// <summary>
    ///Property allowing access to the value of member field 'kEY'.
    /// This accessor will throw an XBException if the field is not set.
    ///</summary>
    public KEY_FUN_Gruendung_Typ KEY
    {
      get
      {
        if (kEY == null) 
        {
          throw new XBException("field kEY not set");
        }
        return kEY;
      }
      set
      {
        kEY = value;
      }
    }


    /// <summary>
    ///Returns the value of member field 'fUN_FUNKTIONSDATEN'. This
    /// element should not be null, so we throw an exception here if it is null.
    ///</summary>
    ///<exception cref="com.objsys.xbinder.runtime.XBException">
    /// If the element is null.
    ///</exception>
    public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
    {
      if (fUN_FUNKTIONSDATEN == null) 
      {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;
    }

    /// <summary>
    ///Returns true if member field 'fUN_FUNKTIONSDATEN' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetFUN_FUNKTIONSDATEN()
    {
      return fUN_FUNKTIONSDATEN != null;
    }

    /// <summary>
    ///Sets the value of member field 'fUN_FUNKTIONSDATEN'.
    ///</summary>
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value)
    {
      fUN_FUNKTIONSDATEN = value;
    }

    /// <summary>
    ///Property allowing access to the value of member field 'fUN_FUNKTIONSDATEN'.
    /// This accessor will throw an XBException if the field is not set.
    ///</summary>
    public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN
    {
      get
      {
        if (fUN_FUNKTIONSDATEN == null) 
        {
          throw new XBException("field fUN_FUNKTIONSDATEN not set");
        }
        return fUN_FUNKTIONSDATEN;
      }
      set
      {
        fUN_FUNKTIONSDATEN = value;
      }
    }


    /// <summary>
    ///Returns the value of repeatable field 'rECHTSTATSACHE'.
    /// This is a value-type list so the returned value will never be null. The list may however be empty.
    ///</summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
      // The getter creates an empty list on first use, so merely calling it makes
      // isSetRECHTSTATSACHE return true.
      if (rECHTSTATSACHE == null) 
      {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      }
      return rECHTSTATSACHE;
    }

    /// <summary>
    ///Returns true if member field 'rECHTSTATSACHE' has been set. This might be
    /// used to check if an optional message element has been filled or not.
    ///</summary>
    public bool isSetRECHTSTATSACHE()
    {
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    ///Clears the list 'rECHTSTATSACHE'.
    ///</summary>
    public void unsetRECHTSTATSACHE() {
      // Only this resets the list to not set. Reading through the getter or the property
      // afterwards creates a new empty list.
      rECHTSTATSACHE = null;
    }

    /// <summary>
    ///Property allowing access to the value of repeatable field 'rECHTSTATSACHE'.
    /// This is a value-type list, so the returned value will never be null. Use 'isSetRECHTSTATSACHE()' to test for optional fields.
    ///</summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
      get
      {
        if (rECHTSTATSACHE == null) 
        {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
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

      if (_whileFlag && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],_ns,_name))) {
        kEY = new KEY_FUN_Gruendung_Typ();

        xbContext.decodeSchemaLocationAttrs(reader);
        kEY.decode(reader, xbContext, false, false);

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
          throw new XBOccurrencesException(0,"kEY");
        }
      }

      if (_whileFlag && (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],_ns,_name))) {
        fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();

        xbContext.decodeSchemaLocationAttrs(reader);
        // FUN_FUNKTIONSDATEN is decoded as FU_DKZ10_SW_Typ with its full content check, so from
        // one to thirteen TXTVERTR lines are required inside it.
        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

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
          throw new XBOccurrencesException(0,"fUN_FUNKTIONSDATEN");
        }
      }

      // No check follows the count, so zero entries are accepted.
      int _length_rECHTSTATSACHE = 0;
      // Decoding always creates the list, even when no RECHTSTATSACHE follows. After a decode,
      // isSetRECHTSTATSACHE is true, possibly with an empty list.
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      if (_whileFlag)
      {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],_ns,_name))
        {
          RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_value = new RECHTSTATSACHE_Gruendung_Typ();

          xbContext.decodeSchemaLocationAttrs(reader);
          rECHTSTATSACHE_value.decode(reader, xbContext, false, false);

          rECHTSTATSACHE.Add(rECHTSTATSACHE_value);

          _length_rECHTSTATSACHE++;

          _whileFlag = XMLStreamHelper.moveToContentElement(reader);
          if(_whileFlag == true) {
            _name = reader.LocalName;
            _ns = reader.NamespaceURI;
          }
          // There is no upper bound on RECHTSTATSACHE. The loop runs for as long as matching
          // elements follow.
          if(!_whileFlag)
            break;
        }
      }

      // With decodeAllContent, any element after the last RECHTSTATSACHE is rejected. Otherwise a
      // true return tells the caller that content remains.
      if (decodeAllContent & _whileFlag)
      {
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
    }
    else
    {
      // An empty element fails here because KEY is required first.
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





      if (kEY == null) 
      {
        throw new XBException("field kEY not set");
      }

      // The wrapper element is written here, while the child writes only its content. A null
      // elemDeclType means the child never adds xsi:type.
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();




      if (fUN_FUNKTIONSDATEN == null) 
      {
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
      }

      encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      // A null or empty list writes no RECHTSTATSACHE, which matches decoding that accepts none. A
      // null entry in the list throws when its encode is called.
      if (rECHTSTATSACHE != null)
      {
        foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_value in rECHTSTATSACHE) 
        {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          rECHTSTATSACHE_value.encode(encoder, xbContext, null, false);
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

      // This must be read before the attributes are visited, for the same reason as in the
      // function data type: decodeContent relies on it for self-closing elements.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      bool hasMore = reader.MoveToFirstAttribute();
      while (hasMore)
      {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string attrName = reader.LocalName;
        string prefix = reader.Prefix;


        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(attrName, ns, prefix, text, null, xbContext);
        }

        hasMore = reader.MoveToNextAttribute();
      }



      validateAttrs(null);

      // A nilled element is only checked to be empty, and none of its required children is read.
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

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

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
