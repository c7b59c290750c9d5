using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten {
  /// <summary>
  /// Checked text for parts of a name: only the listed characters, with no length limit; an empty
  /// string passes the pattern.
  /// </summary>
  public class FBStringPersonen {
    private FBStringPersonen() {}

    private static XBPatternValidator patternValidator;

    static FBStringPersonen() {
      patternValidator = new XBPatternValidator();
patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }


    public static string encode(string value, XBContext xbContext) {
      patternValidator.validate(value);
      return value;
    }

    public static string decode(string text, XBContext xbContext) {
      patternValidator.validate(text);
      return text;
    }
  }

  /// <summary>
  /// Same character set as FBStringPersonen, limited to 1 to 38 characters.
  /// </summary>
  public class Alphanumerisch38 {
    private Alphanumerisch38() {}

    private static XBPatternValidator patternValidator;

    static Alphanumerisch38() {
      patternValidator = new XBPatternValidator();
patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
    }


    public static string encode(string value, XBContext xbContext) {
    // The length is checked before the pattern on encode, but after it on decode, so one invalid
    // value can raise a different exception type depending on direction.
    if ( value.Length < 1 || value.Length > 38 ) {
      throw new XBLengthVioException(value.Length);
      }
      patternValidator.validate(value);
      return value;
    }

    public static string decode(string text, XBContext xbContext) {
      patternValidator.validate(text);
    if ( text.Length < 1 || text.Length > 38 ) {
      throw new XBLengthVioException(text.Length);
      }
      return text;
    }
  }

  /// <summary>
  /// Name made of 1 to 11 Z parts, each an Alphanumerisch38 value; the array has spare capacity and
  /// only _length_z entries count.
  /// </summary>
  public class FBMetadaten_ELEM_UNTER_F_Name_Komp : XBComplexType {
    // E L E M E N T S 

    public string[] getZ() {
      if (z == null ) {
        throw new XBException("field z not set");
      }
      // Returns a copy trimmed to the used length, so changes to the result do not touch the
      // stored parts.
      string[] mz = new string[_length_z];
      Array.Copy(z, 0, mz, 0, _length_z);
      return mz;
    }

    public string getZ(int index) {
      if (z == null ) {
        throw new XBException("field z not set");
      }
      // Only the upper bound is checked here; a negative index reaches the array and fails there.
      if (index >= _length_z) {
        throw new XBArrayException(index);
      }
      return z[index];
    }

    public int getZLength() {
      if (z == null ) {
        throw new XBException("field z not set");
      }
      return _length_z;
    }

    public bool isSetZ() {
      return z != null;
    }

    /// <summary>
    /// Copies the input, so the caller's array can change later without effect; a null value throws
    /// at value.Length.
    /// </summary>
    public void setZ(string[] value) {
      z = new string[value.Length];
      value.CopyTo(z, 0);
      _length_z = value.Length;
    }

    public void setZ(int index, string value) {
      if ( z == null ) {
        throw new XBException("field z not set");
      }
      if ( index >= _length_z ) {
        throw new XBArrayException(index);
      }
      this.z[index] = value;
    }

    /// <summary>
    /// Makes length empty slots; each must be filled with setZ(index, value) before encoding,
    /// because a null part fails in Alphanumerisch38.encode.
    /// </summary>
    public void setZ(int length) {
      this._length_z = length;
      z = new string[length];
    }

    public string[] Z {
      get { return getZ(); }
      set { 
        setZ(value);
      }
    }
    protected string[] z;

//CONTENT TYPE: CT_ELEMONLY
    public FBMetadaten_ELEM_UNTER_F_Name_Komp() {

    }

    protected static object [] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Z")
    };

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten_ELEM_UNTER_F_Name_Komp");

    protected bool elementEmpty;

    // E L E M E N T S 

    protected int _length_z = 0; //maintains the number of items in the z array.

    //		---------------------------------------------------
    //		Methods for the elements of the current content model group.
    //		---------------------------------------------------


    ///<summary>
    /// validateAttrs function.
    /// <p> parameters:
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

    }

    ///<summary>
    /// decodeAttr function.
    /// <p> parameters:
    /// @param name - name of the attribute to decode
    /// @param ns - namespace of the attribute to decode
    /// @param prefix - namespace prefix of the attribute to decode
    /// @param text - value of the attribute to decode
    /// @param attrPresenceFlags 
    /// @param xbContext XBContext
    /// @return True is attribute is decoded successfully
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {

      // Return true if attribute can be decoded.
      return false;
    }

    ///<summary>
    /// encodeAttrs function.
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {

    }

    ///<summary>
    /// decodeContent function.
    /// <p> parameters:
    /// @param reader - XML stream
    /// @param xbContext XBContext
    /// @param decodeAllContent - flag indicating if there is more xml nodes in the stream
    /// @return true if method was able to decode all elements in the content successfully; false if there is more elements to be processed by the caller
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool elementsPresent;
        if ( elementEmpty ) elementsPresent = false;
        else elementsPresent = XMLStreamHelper.moveToContentElement(reader);

        String localName = null;
        String nsURI = null;
        if ( elementsPresent ) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        }
        else throw new XBOccurrencesException(0);

        _length_z = 0;
        // Holds at most 11 parts, the upper bound the loop enforces and encodeContent checks.
        z = new string[11];
        if ( elementsPresent ) {
          for ( ; XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName) ; 
                localName = reader.LocalName, nsURI = reader.NamespaceURI ) {
            xbContext.decodeSchemaLocationAttrs(reader);
            // The element's text is read as one string and checked as Alphanumerisch38, so an
            // empty or over-long part ends decoding.
            String zval = reader.ReadString();
            z[_length_z] = Alphanumerisch38.decode(zval, xbContext); 
            _length_z++;
            elementsPresent = XMLStreamHelper.moveToContentElement(reader);
            // After the eleventh part the loop stops; a twelfth Z is left as the next element and
            // is rejected as unexpected.
            if ( !elementsPresent || _length_z >= 11) break;
          }
        }
        // At least one Z is required; an element with no matching child is reported as unexpected
        // rather than missing.
        if ( _length_z < 1 && !elementsPresent) {
          throw new XBOccurrencesException(_length_z, "z");
        }
        else if ( _length_z == 0 && elementsPresent ) {
          throw new XBUnexpectedElementException(nsURI, localName);
        }
        //-------------------------
        //the content model is <xsd:sequence>, so it is complete. 
        //-------------------------
        if ( decodeAllContent && elementsPresent ) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        return elementsPresent;
      } catch ( System.Xml.XmlException e ) {
        throw new XBException(e.ToString(), e);
      }
    }

    ///<summary>
    /// encodeContent function.
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Checks the count (1 to 11) before anything is written, so a wrong count leaves no partial
      // output.
      if ( z == null || _length_z < 1 || _length_z > 11 ) {
        throw new XBOccurrencesException(z == null ? 0 : _length_z);
      }
      if ( z != null ) {
        for (int i = 0; i < _length_z; ++i) {
          encoder.encodeStartElement("Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
          // Each part is checked again on the way out, so a value set through setZ that breaks the
          // rules throws here.
          string val = Alphanumerisch38.encode(z[i], xbContext);
          encoder.encodeChars(val);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Decode method
    /// <br>
    /// <p> parameters:
    /// @param reader - XML stream
    /// @param xbContext XBContext
    /// @param isNilled - flag indicating if this is decoded from xsi:nill element
    /// @param hasDefault - flag indicating if element content was defaulted
    /// @throws XBException
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for ( bool isAttr = reader.MoveToFirstAttribute() ; isAttr ; isAttr = reader.MoveToNextAttribute() ) {
        String attrText = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocal = reader.LocalName;
        String attrPrefix = reader.Prefix;

        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;  //these attributes should have been already processed.
        }
        decodeAttr(attrLocal, attrNS, attrPrefix, attrText, null, xbContext);
      }

      validateAttrs(null);

      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Encode method
    /// <br>
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// @param elemDeclType - type of corresponding element declaration (might be null)
    /// @param ignoreContent - flag indicating if content is simply ignored (one of allowed by xsi:nill)
    /// @throws XBException
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);

      if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  } //class FBMetadaten_ELEM_UNTER_F_Name_Komp
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbMetadaten
