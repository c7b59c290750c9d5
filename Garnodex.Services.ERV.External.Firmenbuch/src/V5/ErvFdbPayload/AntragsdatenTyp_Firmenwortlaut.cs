/*
 * Maps an XML element that holds up to three Zeile text children to a string array, and back
 * again. decode handles namespaces, the empty-element flag and attributes, then passes control to
 * decodeContent. decodeContent reads each Zeile in order, checks it against the pattern and
 * rejects any line over 38 characters. encode writes xsi:type or xsi:nil as needed, then calls
 * encodeContent, which repeats the count, length and pattern checks while writing. The backing
 * array can be larger than the list in use, so _length_zeile, not zeile.Length, is the logical
 * count that the accessors and the encoder rely on.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload
{
  public class AntragsdatenTyp_Firmenwortlaut : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = 
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","AntragsdatenTyp_Firmenwortlaut");
    
    /// <summary>
    /// Holds the qualified name of the only child element; decodeContent compares each child's
    /// namespace and local name against entry 0.
    /// </summary>
    protected static object[] particleInfo = { 
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","Zeile")
    };
    
    /// <summary>
    /// Shared by all instances and filled once by the static constructor. Decode and encode both
    /// validate every line against it, so changing the pattern affects reading and writing alike.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator zeile_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
    static AntragsdatenTyp_Firmenwortlaut() {
      // The character class ends in *, so it accepts any length, including the empty string. The
      // 38-character limit is enforced separately in decodeContent and encodeContent.
      zeile_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>\'/|]*");
    }
    
    /// <summary>
    /// Set by decode before content is read; when true, decodeContent does not advance the reader
    /// and treats the element as childless.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Storage may be longer than the logical list. decodeContent allocates three slots, so after
    /// reading two lines it holds [line1, line2, null] with _length_zeile 2.
    /// </summary>
    protected string[] zeile;
    protected int _length_zeile;
    
    /// <summary>
    /// Returns a new array of exactly _length_zeile entries, so callers never see unused trailing
    /// slots and cannot modify this object through the result.
    /// </summary>
    public string[] getZeile() {
      if (zeile == null) {
        throw new XBException("field zeile not set");
      }
      string[] retval = new string[_length_zeile];
      System.Array.Copy(zeile, retval, _length_zeile);
      return retval;
    }
    
    /// <summary>
    /// Checks the index only against _length_zeile, so a slot inside the allocated capacity but
    /// past the logical length is still rejected.
    /// </summary>
    public string getZeile(int index) {
      if (zeile == null) {
        throw new XBException("field zeile not set");
      }
      if (index >= _length_zeile) {
        throw new com.objsys.xbinder.runtime.XBArrayException(index);
      }
      return zeile[index];
    }
    
    public int getZeileLength() {
      if (zeile == null) {
        throw new XBException("field zeile not set");
      }
      return _length_zeile;
    }
    
    public bool isSetZeile() { return zeile != null; }
    
    /// <summary>
    /// Copies the caller's array so later changes to it do not reach this object. value must not be
    /// null, because its Length is read.
    /// </summary>
    public void setZeile(string[] value) {
      zeile = new string[value.Length];
      value.CopyTo(zeile, 0);
      _length_zeile = value.Length;
    }
    
    /// <summary>
    /// Replaces an existing line only; it cannot grow the list, so the length must first be set
    /// through setZeile(int) or setZeile(string[]).
    /// </summary>
    public void setZeile(int index, string value) {
      if (zeile == null) {
        throw new XBException("field zeile not set");
      }
      if (index >= _length_zeile) {
        throw new com.objsys.xbinder.runtime.XBArrayException(index);
      }
      zeile[index] = value;
    }
    
    /// <summary>
    /// Every allocated slot counts as a line. Each must be filled through setZeile(int, string)
    /// before encoding, because encodeContent reads every entry's Length.
    /// </summary>
    public void setZeile(int length) {
      _length_zeile = length;
      zeile = new string[length];
    }
    
    public string[] Zeile {
      get {
        if (zeile == null) {
          throw new XBException("field zeile not set");
        }
        string[] retval = new string[_length_zeile];
        System.Array.Copy(zeile, retval, _length_zeile);
        return retval;
      }
      set {
        zeile = value;
        zeile = new string[value.Length];
        value.CopyTo(zeile, 0);
        _length_zeile = value.Length;
      }
    }
    
    /// <summary>
    /// No attributes are declared, so validation does nothing and decodeAttr returns false, leaving
    /// any other attribute ignored.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    protected virtual bool decodeAttr(string name, 
                                      string ns, 
                                      string prefix, 
                                      string text, 
                                      bool[] _attrPresenceFlags,
                                      XBContext xbContext) {
      return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /// <summary>
    /// Returns whether the reader is still on a child element afterwards; with decodeAllContent
    /// true, such a leftover element throws instead.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                                         XBContext xbContext, 
                                         bool decodeAllContent) {
      try {
        bool more;
        if (elementEmpty) {
          more = false;
        } else {
          more = XMLStreamHelper.moveToContentElement(reader);
        }
        if (more) {
          string lname = null;
          string nsURI = null;
          
          /* Decode occurrences of child Zeile */
          lname = reader.LocalName;
          nsURI = reader.NamespaceURI;
          // Each decode starts a fresh three-slot list and discards earlier lines; if the first
          // child is not Zeile, the list ends up set but empty.
          _length_zeile = 0;
          zeile = new string[3];
          if (more) {
            while (more && 
              XBQualifiedName.namesMatch
              ((XBQualifiedName)particleInfo[0], nsURI, lname)) {
              xbContext.decodeSchemaLocationAttrs(reader);
              string itemTmp11 = reader.ReadString();
              // Each line is checked against the pattern before it is stored and against the
              // length limit after, and either failure aborts the whole decode.
              zeile_patval.validate(itemTmp11);zeile[_length_zeile] = itemTmp11;
              if (zeile[_length_zeile].Length > 38) 
                throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[_length_zeile].Length);
              _length_zeile++;
              
              /* check for end of elements */
              more = XMLStreamHelper.moveToContentElement(reader);
              // Stops after the third line. A fourth Zeile is then still current, so the check
              // below rejects it as unexpected instead of writing past the three slots.
              if(!more || _length_zeile >= 3) break;
              if (more) {
                lname = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
              
            } // while more
          } // if more
          if (decodeAllContent && more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
          }
        }
        return more;
      } catch (System.Xml.XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Mirrors the decode limits: more than three lines, or any line over 38 characters, throws.
      // A null list writes no Zeile elements.
      if (zeile != null && _length_zeile > 3) {
        throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile);
      }
      if (zeile != null) { 
        for (int zeile_i = 0; zeile_i < _length_zeile; ++zeile_i) {
      encoder.encodeStartElement("Zeile", 
                                 _ErvFdbPayload.NS_URI,
                                 _ErvFdbPayload.NS_PREFIX);
      if (zeile[zeile_i].Length > 38) throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[zeile_i].Length);
      string itemTmp12 = zeile[zeile_i];
      zeile_patval.validate(itemTmp12);encoder.encodeChars(itemTmp12);
      encoder.encodeEndElement();
        } // for zeile_i
      } // if zeile != null
    }
    
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Recorded before the attribute loop moves the reader onto attribute nodes, and consulted
      // later by decodeContent.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Namespace declarations and xsi attributes are skipped rather than passed to decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
            ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;
        }
        decodeAttr(name, ns, prefix, value, null, xbContext);
      }
      validateAttrs(null);
      // A nilled element must be empty; otherwise all children are decoded, and anything after the
      // allowed lines throws.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }
    
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and differs from this type.
      if (elemDeclType != null && 
          !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent the element gets xsi:nil="true" and no Zeile children.
      if (ignoreContent) {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi",
                           "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
