namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using com.objsys.xbinder.runtime;
  using System;
  using System.Xml;
  
  /// <summary>
  /// Class that represents type FI_DKZ02_E_Typ.
  /// </summary>
  public class FI_DKZ02_E_Typ : XBComplexType
  {
    // Type identifier for the schema type this class represents.
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ02_E_Typ");
    
    /// <summary>
    /// Set by decode before decodeContent runs; when true the content scan is skipped and
    /// decodeContent throws an occurrence error, since at least one BEZEICHNUNG is required.
    /// </summary>
    protected bool elementEmpty;
    protected string[] bEZEICHNUNG;
    /// <summary>
    /// Count of valid entries in bEZEICHNUNG; after decoding the array has 11 slots but only the
    /// first _length_bEZEICHNUNG hold values.
    /// </summary>
    protected int _length_bEZEICHNUNG;
    protected bool aUSLAND;
    
    /// <summary>
    /// Index 0 is matched against BEZEICHNUNG and index 1 against AUSLAND in decodeContent, so the
    /// order must stay as is.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSLAND"),
    };
    
    /// <summary>
    /// Gets content of  particle "BEZEICHNUNG".
    /// </summary>
    /// <returns>
    /// Array of elements or attributes with type String.
    /// </returns> 
    public string[] getBEZEICHNUNG() {
    if (bEZEICHNUNG == null)
      throw new XBException("field " + "bEZEICHNUNG" + " not set");
      // Copies only the used prefix, so a decoded array of 11 slots with 3 names returns 3 entries
      // and callers cannot alter the stored array.
      String[] retval = new String[_length_bEZEICHNUNG];
      Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
      return retval;
    }
    
    /// <summary>
    /// Gets content of  particle "BEZEICHNUNG".
    /// </summary>
    /// <param name="index"> Array element number, 0-based.
    /// </param>
    /// <returns>
    /// Element or attribute with index number, type String.
    /// </returns> 
    public string getBEZEICHNUNG(int index) {
      if (bEZEICHNUNG == null)
        throw new XBException("field " + "bEZEICHNUNG" + " not set");
        // Only the upper bound is checked here; the guard compares against the used count rather
        // than the array length.
        if (index >= _length_bEZEICHNUNG)
          throw new XBArrayException(index);
        else 
          return bEZEICHNUNG[index];
    }
    
    /// <summary>
    /// Gets number of occurrences of the particle BEZEICHNUNG
    /// </summary>
    /// <returns>
    /// Number of occurrences.
    /// </returns> 
    public int getBEZEICHNUNGLength() {
      if (bEZEICHNUNG == null)
        throw new XBException("field " + "bEZEICHNUNG" + " not set");
      return _length_bEZEICHNUNG;
    }
    
    /// <summary>
    /// Queries whether content of  particle "BEZEICHNUNG".
    /// </summary>
    /// <returns>
    /// True if the array of elements or attributes is not empty.
    /// </returns> 
    public bool isSetBEZEICHNUNG() {
      return bEZEICHNUNG != null;
    }
    
    /// <summary>
    /// Sets content of  particle "BEZEICHNUNG".
    /// </summary>
    /// <param name="value"> Array of elements or attributes with type String.
    /// </param>
    public void setBEZEICHNUNG(String[] value) {
      // Stores a copy, so later changes to the caller's array do not reach this object; a null
      // value throws on value.Length.
      bEZEICHNUNG = new String[value.Length];
      value.CopyTo(bEZEICHNUNG, 0);
      _length_bEZEICHNUNG = value.Length;
    }
    
    /// <summary>
    /// Sets content of  particle "BEZEICHNUNG".
    /// </summary>
    /// <param name="index"> Element of array with 0-based number.
    /// </param>
    /// <param name="value"> Element or attribute with type String.
    /// </param>
    public void setBEZEICHNUNG(int index, string value) {
      if (bEZEICHNUNG == null)
        throw new XBException("field " + "bEZEICHNUNG" + " not set");
        if (index >= _length_bEZEICHNUNG)
          throw new XBArrayException(index);
        else
          bEZEICHNUNG[index] = value;
    }
    
    /// <summary>
    /// Sets zero-filled content for the particle "BEZEICHNUNG".
    /// </summary>
    /// <param name="length"> Number of occurrences of the particle BEZEICHNUNG
    /// </param>
    public void setBEZEICHNUNG(int length) {
    // All entries start as null; encodeContent passes each one to FBString38.encode, so every slot
    // needs a value before encoding.
    _length_bEZEICHNUNG = length;
    	this.bEZEICHNUNG = new String[length];
    }
    new public string[] BEZEICHNUNG
    {
      get
      {
      if (bEZEICHNUNG == null)
        throw new XBException("field " + "bEZEICHNUNG" + " not set");
        String[] retval = new String[_length_bEZEICHNUNG];
        Array.Copy(bEZEICHNUNG, retval, _length_bEZEICHNUNG);
        return retval;
      }
      set
      {
      	// This assignment is replaced on the next line by a fresh copy, so the stored array never
      	// aliases the caller's.
      	this.bEZEICHNUNG = value;
        bEZEICHNUNG = new String[value.Length];
        value.CopyTo(bEZEICHNUNG, 0);
        _length_bEZEICHNUNG = value.Length;
      }
    }

    
    /// <summary>
    /// Gets content of  particle "AUSLAND".
    /// </summary>
    /// <returns>
    /// Element or attribute, type Boolean.
    /// </returns> 
    public bool getAUSLAND() {
      return aUSLAND;
    }
    
    /// <summary>
    /// Sets content of  particle "AUSLAND".
    /// </summary>
    /// <param name="value"> Element or attribute with type Boolean.
    /// </param>
    public void setAUSLAND(bool value) {
        this.aUSLAND = value;
    }
    new public bool AUSLAND
    {
      get
      {
        return aUSLAND;
      }
      set
      {
        this.aUSLAND = value;
      }
    }

    /// <summary>
    /// Validates required attributes presence
    /// </summary>
    /// <param name="_attrPresenceFlags"> array of flags
    /// </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    /// <summary>
    /// Decodes one of required attributes.
    /// </summary>
    /// <param name="name"> name of the attribute being decoded
    /// </param>
    /// <param name="ns"> namespace of the attribute being decoded
    /// </param>
    /// <param name="prefix"> prefix of the attribute being decoded
    /// </param>
    /// <param name="text"> value of the attribute being decoded
    /// </param>
    /// <param name="_attrPresenceFlags"> array of flags
    /// </param>
    /// <param name="xbContext"> additional information required for decoding process.
    /// </param>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }
    
    /// <summary>
    /// Encodes all attributes of the complex type.
    /// </summary>
    /// <param name="encoder"> data destination.
    /// </param>
    /// <param name="xbContext"> additional information required for encoding process.
    /// </param>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /// <summary>
    /// Decodes content of the complex type.
    /// </summary>
    /// <param name="reader"> source of the data
    /// </param>
    /// <param name="xbContext"> additional information required for decoding process.
    /// </param>
    /// <param name="decodeAllContent">  if <code>true</code>, reader should be located on the element boundary; otherwise, reader may stop on content of simple type.
    /// </param>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool endOfContent;
        if (elementEmpty) {
          endOfContent = false;
        } else {
          endOfContent = XMLStreamHelper.moveToContentElement(reader);
        }
        
        if (endOfContent) {
          string localName = null, nsURI = null;
          
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
          
          /* decode all particles of the chain */
          
          int actualLength;
          
          actualLength = 0;
          this._length_bEZEICHNUNG = 0;
          // Eleven slots match the schema maximum; the loop below stops after 11 names so the
          // index never exceeds 10.
          this.bEZEICHNUNG = new String [11];
          if (endOfContent) {
            while (true) {
              if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName) != true)
                break;
              xbContext.decodeSchemaLocationAttrs(reader);
              // ReadString returns the element text and leaves the reader at the end tag, which
              // moveToContentElement then skips past.
              String elemText = reader.ReadString();
              bEZEICHNUNG[actualLength] = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBString38.decode(elemText, xbContext);
              _length_bEZEICHNUNG++;
              endOfContent = XMLStreamHelper.moveToContentElement(reader);
              if (!endOfContent)
                break;
              else { 
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
              actualLength++;
              // After the eleventh name the loop stops; a twelfth BEZEICHNUNG then fails the
              // AUSLAND name check and is reported as an unexpected element.
              if (actualLength >= 11)
                break;
            }
          }
            
          // Reached when the content ended before any name was read, for example an element with
          // no children.
          if (this._length_bEZEICHNUNG < 1 && ! endOfContent) throw new XBOccurrencesException(this._length_bEZEICHNUNG, "bEZEICHNUNG");
          // Content exists but the first child is not BEZEICHNUNG, so it is reported as unexpected
          // rather than as a count error.
          if (this._length_bEZEICHNUNG == 0 && endOfContent) throw new XBUnexpectedElementException(nsURI, localName);
          // AUSLAND is mandatory and must directly follow the names; whitespace is collapsed first
          // so " true " parses.
          if (endOfContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string elemText = reader.ReadString();
            elemText = XBSimpleType.whitespaceCollapse(elemText);
            this.aUSLAND = XBSimpleType.parseBoolean(elemText);
            endOfContent = XMLStreamHelper.moveToContentElement(reader);
          } else if (endOfContent) {
            throw new XBUnexpectedElementException(nsURI, localName);
          } else {
            throw new XBOccurrencesException(0, "aUSLAND");
          }
          /* end decoding */
          if (decodeAllContent)
            if (endOfContent)
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } else {
           // No child content at all, including a self-closing element, counts as zero occurrences
           // of the required sequence.
           throw new XBOccurrencesException(0);
        }
        return endOfContent;
      } catch (XmlException exc) {
        // Parser errors are wrapped so callers only need to handle XBException.
        throw new XBException(exc.ToString(), exc);
      }
    }

    /// <summary>
    /// Encodes content of the complex type.
    /// </summary>
    /// <param name="encoder"> data destination.
    /// </param>
    /// <param name="xbContext"> additional information required for encoding process.
    /// </param>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      /* encode all particles */
      if (this.bEZEICHNUNG == null || this._length_bEZEICHNUNG < 1 || this._length_bEZEICHNUNG > 11) throw new XBOccurrencesException(this.bEZEICHNUNG == null ? 0 : this._length_bEZEICHNUNG);
      // Always true here, since the check above already throws on null, on zero names and on more
      // than 11.
      if (this.bEZEICHNUNG != null) {
        for (int i0 = 0; i0 < this._length_bEZEICHNUNG; ++i0) {
          encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          string elemText = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FBString38.encode(bEZEICHNUNG[i0], xbContext);
          encoder.encodeChars(elemText);
          encoder.encodeEndElement();
        }
      }
      
      encoder.encodeStartElement("AUSLAND", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

      // Boolean.ToString gives "True" or "False"; lower-casing yields the XML Schema literals
      // "true" and "false".
      string textValue = this.aUSLAND.ToString().ToLower();

      // No escaping is needed because the text can only be "true" or "false".
      encoder.encodeCharsNoEscaping(textValue);
      encoder.encodeEndElement();
    }
    
    /// <summary>
    /// Decodes instance of the complex type.
    /// </summary>
    /// <param name="reader"> source of the data
    /// </param>
    /// <param name="xbContext"> additional information required for decoding process.
    /// </param>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      
      for (bool more_attrs = reader.MoveToFirstAttribute();
        more_attrs; 
        more_attrs = reader.MoveToNextAttribute()) {
          string text = reader.Value;
          string ns = reader.NamespaceURI;
          string name = reader.LocalName;
          string prefix = reader.Prefix;
          
          // Schema-instance and namespace-declaration attributes are handled by the runtime and
          // are not passed on as data attributes.
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
            decodeAttr(name, ns, prefix, text, null, xbContext);
          }
      }
      
      // Null flags are passed because this type declares no attributes to track.
      validateAttrs(null);
      
      // A nilled element must be empty, so its content is not decoded and the fields keep their
      // previous values.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }
    
    /// <summary>
    /// Encodes instance of the complex type.
    /// </summary>
    /// <param name="encoder"> data destination.
    /// </param>
    /// <param name="xbContext"> additional information required for encoding process.
    /// </param>
    /// <param name="elemDeclType"> type of the actual element which holds the type, or null if no xsi:type attribute needed.
    /// </param>
    /// <param name="ignoreContent"> if true, skip encoding child elements and attributes.
    /// </param>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);// prefix attribute ns:name="namespaceURI"
      
      // xsi:type is written only when the declared element type differs, which lets a reader pick
      // this class over the declared one.
      if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      
      encodeAttrs(encoder, xbContext);
      
      if (ignoreContent) {
        // Attributes must be written before any child element, which is why this comes after
        // encodeAttrs and then returns.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      
      encodeContent(encoder, xbContext);
    }
  }
}
