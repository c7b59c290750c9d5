using com.objsys.xbinder;
using com.objsys.xbinder.runtime;
using System.Xml;
using System;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
public class PLZ_Typ : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZ_Typ");
    protected bool elementEmpty;

    /// <summary>
    /// Order of this array defines the order decodeContent expects and encodeContent writes;
    /// reordering it without changing both breaks round trips.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZ"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GUELTIG_BIS")
    };
    /// <summary>
    /// Gets the value of STAAT
    /// </summary>
    /// <returns>
    /// the value of STAAT
    /// </returns>
    public string getSTAAT() {
      return sTAAT;
    }

    /// <summary>
    /// Sets a new value for STAAT
    /// </summary>
    /// <param name="value">new value
    public void setSTAAT(string value) {
      sTAAT = value;
    }
    public string STAAT {
      get{return sTAAT;}
      set{sTAAT = value;}
    }

    /// <summary>
    /// STAAT
    /// </summary>
    protected string sTAAT;

    /// <summary>
    /// Gets the value of PLZ
    /// </summary>
    /// <returns>
    /// the value of PLZ
    /// </returns>
    public string getPLZ() {
      return pLZ;
    }

    /// <summary>
    /// Sets a new value for PLZ
    /// </summary>
    /// <param name="value">new value
    public void setPLZ(string value) {
      pLZ = value;
    }
    public string PLZ {
      get{return pLZ;}
      set{pLZ = value;}
    }

    /// <summary>
    /// PLZ
    /// </summary>
    protected string pLZ;

    /// <summary>
    /// Gets the value of ORT
    /// </summary>
    /// <returns>
    /// the value of ORT
    /// </returns>
    public string getORT() {
      return oRT;
    }

    /// <summary>
    /// Sets a new value for ORT
    /// </summary>
    /// <param name="value">new value
    public void setORT(string value) {
      oRT = value;
    }
    public string ORT {
      get{return oRT;}
      set{oRT = value;}
    }

    /// <summary>
    /// ORT
    /// </summary>
    protected string oRT;

    /// <summary>
    /// Gets the value of GUELTIG_BIS
    /// </summary>
    /// <returns>
    /// the value of GUELTIG_BIS
    /// </returns>
    public string getGUELTIG_BIS() {
      return gUELTIG_BIS;
    }

    /// <summary>
    /// Sets a new value for GUELTIG_BIS
    /// </summary>
    /// <param name="value">new value
    public void setGUELTIG_BIS(string value) {
      gUELTIG_BIS = value;
    }
    public string GUELTIG_BIS {
      get{return gUELTIG_BIS;}
      set{gUELTIG_BIS = value;}
    }

    /// <summary>
    /// GUELTIG_BIS
    /// </summary>
    protected string gUELTIG_BIS;


    #region XBComplexType implementation



    /// <summary>
    /// Checks that all required attributes are present in attrPresenceFlags array.
    /// </summary>
    /// <exception cref="com.objsys.xbinder.runtime.XBMissingAttributesException">
    /// If required attributes are missing.</exception>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes an attribute of this type.
    /// </summary>
    /// @param _attrPresenceFlags array of attribute presence flags
    /// @param name local name of the attribute
    /// @param ns namespace URI of the attribute
    /// @param text text of the attribute
    /// <param name="prefix">namespace prefix of the attribute</param>
    /// <param name="xbContext">decode context</param>
    /// <returns>True if this attribute was decoded successfully and false otherwise.</returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix,
                                          string text,
                                          bool [] _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext) {
      return false;
    }

    /// <summary>
    ///  Encodes attributes of this complex type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                     com.objsys.xbinder.runtime.XBContext xbContext) {
    }

    /// <summary>
    /// Decodes content of this type.
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="decodeAllContent">If true the reader will throw an exception if an element which cannot be decoded by this class is present in the stream.
    /// If false the reader will stop at first unrecognized element leaving this element unread in the input so that other parsing routine could try decode it.</param>
    /// <returns>True if eof of the current element was reached and false otherwise.</returns>
    /// <exception cref="com.objsys.xbinder.runtime.XBException">
    /// If error occurs.</exception>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                     com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool moreContent;
        // An element written as a single empty tag has no child to move to, so the reader is not
        // advanced; content then counts as absent and the missing STAAT is reported as an
        // occurrence error.
        if (elementEmpty) {
          moreContent = false;
        } else {
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreContent) {
          string localName = null;
          string nsUri = null;
          
          // decode attributes
          localName = reader.LocalName;
          nsUri = reader.NamespaceURI;
          
          // decode 'STAAT' element
          if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
              (XBQualifiedName)particleInfo[0], nsUri, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            // ReadString consumes the text of the element and leaves the reader at its end tag, so
            // the following moveToContentElement call is what advances to the next sibling.
            String _tmp = reader.ReadString();
            this.sTAAT = _tmp;
            
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            // A present element that does not match the expected name is reported as unexpected,
            // while running out of content is reported as a missing occurrence; the two cases give
            // different exception types for the same missing field.
            if (moreContent ) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                nsUri, 
                localName);
            }
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "sTAAT");
          }
          
          // decode 'PLZ' element
          if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
              (XBQualifiedName)particleInfo[1], nsUri, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String _tmp = reader.ReadString();
            this.pLZ = _tmp;
            
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            if (moreContent ) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                nsUri, 
                localName);
            }
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "pLZ");
          }
          
          // decode 'ORT' element
          if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
              (XBQualifiedName)particleInfo[2], nsUri, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String _tmp = reader.ReadString();
            this.oRT = _tmp;
            
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            if (moreContent ) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                nsUri, 
                localName);
            }
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "oRT");
          }
          
          // decode 'GUELTIG_BIS' element
          if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
              (XBQualifiedName)particleInfo[3], nsUri, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String _tmp = reader.ReadString();
            this.gUELTIG_BIS = _tmp;
            
            // No name refresh after the last child: the only remaining use of the name is the
            // unexpected element check below, which reads it from the reader directly.
            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            if (moreContent ) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                nsUri, 
                localName);
            }
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              0, "gUELTIG_BIS");
          }
          // With decodeAllContent true, any fifth child element after GUELTIG_BIS is rejected
          // instead of being left for the caller.
          if (decodeAllContent && moreContent) {
            // unrecognized element found
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // All four children are required, so an element with no child content at all fails here
          // rather than leaving every field null.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        return moreContent;
      } catch (System.Xml.XmlException e) {
        // create XBException and preserve the original one as nested exception
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Encodes content of this type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      // Every field is written as an element even when its value is null; the output always has
      // all four children in schema order.
      encoder.encodeStartElement("STAAT", 
                                 _FdbWertetabellen_v1.NS_URI,
                                 _FdbWertetabellen_v1.NS_PREFIX);
      String __tmp_sTAAT = this.sTAAT;
      encoder.encodeChars(__tmp_sTAAT);
      encoder.encodeEndElement();
      encoder.encodeStartElement("PLZ", 
                                 _FdbWertetabellen_v1.NS_URI,
                                 _FdbWertetabellen_v1.NS_PREFIX);
      String __tmp_pLZ = this.pLZ;
      encoder.encodeChars(__tmp_pLZ);
      encoder.encodeEndElement();
      encoder.encodeStartElement("ORT", 
                                 _FdbWertetabellen_v1.NS_URI,
                                 _FdbWertetabellen_v1.NS_PREFIX);
      String __tmp_oRT = this.oRT;
      encoder.encodeChars(__tmp_oRT);
      encoder.encodeEndElement();
      encoder.encodeStartElement("GUELTIG_BIS", 
                                 _FdbWertetabellen_v1.NS_URI,
                                 _FdbWertetabellen_v1.NS_PREFIX);
      String __tmp_gUELTIG_BIS = this.gUELTIG_BIS;
      encoder.encodeChars(__tmp_gUELTIG_BIS);
      encoder.encodeEndElement();
    }


    /// <summary>
    /// decode function
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="isNilled">True if the object being decoded is nilled</param>
    /// <param name="hasDefault">True if this element has default value</param>
    public virtual void decode(System.Xml.XmlTextReader reader,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               bool isNilled,
                               bool hasDefault) {

      decodeNamespaces(reader);

      // Must be checked before the attribute loop moves the reader onto attributes, since the
      // emptiness of the start tag is read from the element node.
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute();
           moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
        String text = reader.Value;
        String nsUri = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

                // skip attributes belonging to XSI namespace
        if (nsUri.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 && 
            nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          // try to decode attributes belonging to this type
          this.decodeAttr(localName, nsUri, prefix, text, null, xbContext);
        }
      }
      // Passing null is possible only because no attribute is required for this type and
      // validateAttrs does nothing.
      validateAttrs(null);
      // A nilled element must be empty; its fields keep whatever values they held before decode.
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        this.decodeContent(reader, xbContext, true);
      }
    }



    /// <summary>
    /// encode function
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">context</param>
    /// <param name="elemDeclType">element declaration type</param>
    /// <param name="ignoreContent">if this flag is true, no type content will be encoded</param>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                               bool ignoreContent) {

      encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and differs from this type; a null
      // elemDeclType never adds it.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        // instance type is not equal to element declared type
        // we have to add the xsi:type attribute
        encoder.encodeXsiType(XSD_TYPE);
      }
      // encode attributes
      this.encodeAttrs(encoder, xbContext);

      // ignoreContent writes xsi:nil="true" and no children, so the required children are not
      // enforced on that path.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        this.encodeContent(encoder, xbContext);
      }
    }

    #endregion
  }
}

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
public class FBPLZ_ELEM : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ_ELEM");
    protected bool elementEmpty;

    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZElement")
    };

    /// <summary>
    /// PLZElement
    /// </summary>
    protected System.Collections.Generic.IList<PLZ_Typ> pLZElement;

    /// <summary>
    /// Gets the value of PLZElement
    /// </summary>
    /// <remarks>
    /// The getter method will never return null.
    /// If the value is not present, the method will return empty List&lt; PLZ_Typ >.
    /// To check for presence of the element use isSetPLZElement() method.
    /// To unset the value of the element user unsetPLZElement method.
    /// </remarks>
    /// <returns>
    /// the value of PLZElement
    /// <example>
    /// List&lt; PLZ_Typ > pLZ_Typ_list = getPLZElement();
    /// <code>
    /// pLZ_Typ_list.add(...);
    /// pLZ_Typ_list.remove(...);
    /// </code>
    /// </example>
    /// </returns>
    public System.Collections.Generic.IList<PLZ_Typ> getPLZElement() {
      // Lazily creates the list so callers can add items without a null check; this also makes
      // isSetPLZElement return true from then on.
      if (pLZElement == null) {
      	pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
      }
      return pLZElement;
    }

    /// <summary>
    /// Is value of element PLZElement present/set
    /// </summary>
    /// <returns>
    /// true if value of PLZElement is present in the data and false otherwise
    /// </returns>
    /// <see cref="getPLZElement"/>
    public bool isSetPLZElement() {
      // Distinguishes a list never set or unset from one that is set but empty; only the first is
      // skipped by nothing, as encodeContent writes nothing for both.
      return pLZElement != null;
    }

    /// <summary>
    /// Unsets the value of element PLZElement
    /// </summary>
    /// <see cref="getPLZElement"/>
    public void unsetPLZElement() {
      pLZElement = null;
    }
    public System.Collections.Generic.IList<PLZ_Typ> PLZElement {
      get{        
        if (pLZElement == null) {
      	  pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
        }
        return pLZElement;
      }
    }



    #region XBComplexType implementation



    /// <summary>
    /// Checks that all required attributes are present in attrPresenceFlags array.
    /// </summary>
    /// <exception cref="com.objsys.xbinder.runtime.XBMissingAttributesException">
    /// If required attributes are missing.</exception>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes an attribute of this type.
    /// </summary>
    /// @param _attrPresenceFlags array of attribute presence flags
    /// @param name local name of the attribute
    /// @param ns namespace URI of the attribute
    /// @param text text of the attribute
    /// <param name="prefix">namespace prefix of the attribute</param>
    /// <param name="xbContext">decode context</param>
    /// <returns>True if this attribute was decoded successfully and false otherwise.</returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix,
                                          string text,
                                          bool [] _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext) {
      return false;
    }

    /// <summary>
    ///  Encodes attributes of this complex type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                     com.objsys.xbinder.runtime.XBContext xbContext) {
    }

    /// <summary>
    /// Decodes content of this type.
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="decodeAllContent">If true the reader will throw an exception if an element which cannot be decoded by this class is present in the stream.
    /// If false the reader will stop at first unrecognized element leaving this element unread in the input so that other parsing routine could try decode it.</param>
    /// <returns>True if eof of the current element was reached and false otherwise.</returns>
    /// <exception cref="com.objsys.xbinder.runtime.XBException">
    /// If error occurs.</exception>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                     com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool moreContent;
        if (elementEmpty) {
          moreContent = false;
        } else {
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreContent) {
          string localName = null;
          string nsUri = null;
          
          // decode attributes
          localName = reader.LocalName;
          nsUri = reader.NamespaceURI;
          int _occurCount_PLZElement = 0;
           
          // decode list of 'PLZElement' elements
          pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
          if (moreContent) {
            // Zero PLZElement children is accepted here: there is no minimum check, unlike the
            // FORM list, so an element with no entries decodes to an empty list.
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
            {
              PLZ_Typ _tmp = new PLZ_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              // The entry is decoded as not nilled with no default; any xsi:nil on the child is
              // not honored here.
              _tmp.decode(reader, xbContext, false, false);
              pLZElement.Add(_tmp);
              _occurCount_PLZElement++;
              
              // Advances past the entry just decoded; when the parent end tag is reached the loop
              // stops with moreContent false.
              moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreContent) {
              	// no more content
                break;
              }
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          // A child that is not PLZElement, at any position after the entries, ends the loop and
          // is rejected here when decoding all content.
          if (decodeAllContent && moreContent) {
            // unrecognized element found
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        // For an empty element no list is created, so isSetPLZElement stays as it was before
        // decode.
        return moreContent;
      } catch (System.Xml.XmlException e) {
        // create XBException and preserve the original one as nested exception
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Encodes content of this type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      // A null list and an empty list both produce no children.
      if (pLZElement != null) {
        foreach (PLZ_Typ _item_PLZElement in pLZElement) {
          encoder.encodeStartElement("PLZElement", 
                                     _FdbWertetabellen_v1.NS_URI,
                                     _FdbWertetabellen_v1.NS_PREFIX);
          // Passing null as declared type means no xsi:type is written for the entries.
          _item_PLZElement.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }


    /// <summary>
    /// decode function
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="isNilled">True if the object being decoded is nilled</param>
    /// <param name="hasDefault">True if this element has default value</param>
    public virtual void decode(System.Xml.XmlTextReader reader,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               bool isNilled,
                               bool hasDefault) {

      decodeNamespaces(reader);

      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute();
           moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
        String text = reader.Value;
        String nsUri = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

                // skip attributes belonging to XSI namespace
        if (nsUri.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 && 
            nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          // try to decode attributes belonging to this type
          this.decodeAttr(localName, nsUri, prefix, text, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        this.decodeContent(reader, xbContext, true);
      }
    }



    /// <summary>
    /// encode function
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">context</param>
    /// <param name="elemDeclType">element declaration type</param>
    /// <param name="ignoreContent">if this flag is true, no type content will be encoded</param>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                               bool ignoreContent) {

      encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        // instance type is not equal to element declared type
        // we have to add the xsi:type attribute
        encoder.encodeXsiType(XSD_TYPE);
      }
      // encode attributes
      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        this.encodeContent(encoder, xbContext);
      }
    }

    #endregion
  }
}

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
public class URKT_Typ_FORMS : com.objsys.xbinder.runtime.XBComplexType {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKT_Typ_FORMS");
    protected bool elementEmpty;

    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM")
    };

    /// <summary>
    /// FORM
    /// </summary>
    protected System.Collections.Generic.IList<string> fORM;

    /// <summary>
    /// Gets the value of FORM
    /// </summary>
    /// <remarks>
    /// The getter method will never return null.
    /// If the value is not present, the method will return empty List&lt; String >.
    /// To check for presence of the element use isSetFORM() method.
    /// To unset the value of the element user unsetFORM method.
    /// </remarks>
    /// <returns>
    /// the value of FORM
    /// <example>
    /// List&lt; String > fORM_list = getFORM();
    /// <code>
    /// fORM_list.add(...);
    /// fORM_list.remove(...);
    /// </code>
    /// </example>
    /// </returns>
    public System.Collections.Generic.IList<string> getFORM() {
      // Same lazy creation as for PLZElement; after any get the FORM list counts as set.
      if (fORM == null) {
      	fORM = new System.Collections.Generic.List<string>();
      }
      return fORM;
    }

    /// <summary>
    /// Is value of element FORM present/set
    /// </summary>
    /// <returns>
    /// true if value of FORM is present in the data and false otherwise
    /// </returns>
    /// <see cref="getFORM"/>
    public bool isSetFORM() {
      return fORM != null;
    }

    /// <summary>
    /// Unsets the value of element FORM
    /// </summary>
    /// <see cref="getFORM"/>
    public void unsetFORM() {
      fORM = null;
    }
    public System.Collections.Generic.IList<string> FORM {
      get{        
        if (fORM == null) {
      	  fORM = new System.Collections.Generic.List<string>();
        }
        return fORM;
      }
    }



    #region XBComplexType implementation



    /// <summary>
    /// Checks that all required attributes are present in attrPresenceFlags array.
    /// </summary>
    /// <exception cref="com.objsys.xbinder.runtime.XBMissingAttributesException">
    /// If required attributes are missing.</exception>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Decodes an attribute of this type.
    /// </summary>
    /// @param _attrPresenceFlags array of attribute presence flags
    /// @param name local name of the attribute
    /// @param ns namespace URI of the attribute
    /// @param text text of the attribute
    /// <param name="prefix">namespace prefix of the attribute</param>
    /// <param name="xbContext">decode context</param>
    /// <returns>True if this attribute was decoded successfully and false otherwise.</returns>
    protected virtual bool decodeAttr(string name, string ns, string prefix,
                                          string text,
                                          bool [] _attrPresenceFlags,
                                          com.objsys.xbinder.runtime.XBContext xbContext) {
      return false;
    }

    /// <summary>
    ///  Encodes attributes of this complex type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                     com.objsys.xbinder.runtime.XBContext xbContext) {
    }

    /// <summary>
    /// Decodes content of this type.
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="decodeAllContent">If true the reader will throw an exception if an element which cannot be decoded by this class is present in the stream.
    /// If false the reader will stop at first unrecognized element leaving this element unread in the input so that other parsing routine could try decode it.</param>
    /// <returns>True if eof of the current element was reached and false otherwise.</returns>
    /// <exception cref="com.objsys.xbinder.runtime.XBException">
    /// If error occurs.</exception>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
                                     com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
      try {
        bool moreContent;
        if (elementEmpty) {
          moreContent = false;
        } else {
          moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreContent) {
          string localName = null;
          string nsUri = null;
          
          // decode attributes
          localName = reader.LocalName;
          nsUri = reader.NamespaceURI;
          int _occurCount_FORM = 0;
           
          // decode list of 'FORM' elements
          fORM = new System.Collections.Generic.List<string>();
          if (moreContent) {
            while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              // Each FORM is stored as its raw text; an element with no text adds an empty string
              // rather than being skipped.
              String _tmp = reader.ReadString();
              fORM.Add(_tmp);
              _occurCount_FORM++;
              
              moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
              if (!moreContent) {
              	// no more content
                break;
              }
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          // At least one FORM is required: reaching the end of the parent with no FORM is an
          // occurrence error carrying the count, zero.
          if (_occurCount_FORM < 1 && !moreContent) {
            throw new com.objsys.xbinder.runtime.XBOccurrencesException(
                  _occurCount_FORM, "fORM");
          }
          // If a different element comes first, it is reported as unexpected rather than as a
          // missing FORM.
          if (_occurCount_FORM == 0 && moreContent) {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsUri, localName);
          }
          
          if (decodeAllContent && moreContent) {
            // unrecognized element found
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          // An empty element or one with no child content has zero FORM values and fails, since
          // the minimum is one.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        return moreContent;
      } catch (System.Xml.XmlException e) {
        // create XBException and preserve the original one as nested exception
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Encodes content of this type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBContext</param>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
      // Encoding enforces the same minimum of one FORM as decoding, so an instance that could not
      // be decoded is also refused on output; a null and an empty list both fail with count zero.
      if (fORM == null || fORM.Count < 1) {
        throw new com.objsys.xbinder.runtime.XBOccurrencesException(
              fORM == null ? 0 : fORM.Count);
      }
      if (fORM != null) {
        foreach (string _item_FORM in fORM) {
          encoder.encodeStartElement("FORM", 
                                     _FdbWertetabellen_v1.NS_URI,
                                     _FdbWertetabellen_v1.NS_PREFIX);
          String __tmp_item_FORM = _item_FORM;
          encoder.encodeChars(__tmp_item_FORM);
          encoder.encodeEndElement();
        }
      }
    }


    /// <summary>
    /// decode function
    /// </summary>
    /// <param name="reader">XML Text Reader</param>
    /// <param name="xbContext">XBContext</param>
    /// <param name="isNilled">True if the object being decoded is nilled</param>
    /// <param name="hasDefault">True if this element has default value</param>
    public virtual void decode(System.Xml.XmlTextReader reader,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               bool isNilled,
                               bool hasDefault) {

      decodeNamespaces(reader);

      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute();
           moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
        String text = reader.Value;
        String nsUri = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

                // skip attributes belonging to XSI namespace
        if (nsUri.CompareTo(
            "http://www.w3.org/2001/XMLSchema-instance") != 0 && 
            nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          // try to decode attributes belonging to this type
          this.decodeAttr(localName, nsUri, prefix, text, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled) {
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
      } else {
        this.decodeContent(reader, xbContext, true);
      }
    }



    /// <summary>
    /// encode function
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">context</param>
    /// <param name="elemDeclType">element declaration type</param>
    /// <param name="ignoreContent">if this flag is true, no type content will be encoded</param>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                               bool ignoreContent) {

      encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        // instance type is not equal to element declared type
        // we have to add the xsi:type attribute
        encoder.encodeXsiType(XSD_TYPE);
      }
      // encode attributes
      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        this.encodeContent(encoder, xbContext);
      }
    }

    #endregion
  }
}
