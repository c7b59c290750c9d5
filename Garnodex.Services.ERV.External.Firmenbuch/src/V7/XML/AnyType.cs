using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.XML {

  /// <summary>
  /// Open type: keeps any attributes and the raw mixed content without checking them, so unknown
  /// markup can pass through.
  /// </summary>
  public class AnyType : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema","anyType");
    // E L E M E N T S 

    public IList<XBAttributeBase> getAnyAttr() {
      // The attribute list is created on first read, so calling the getter makes isSetAnyAttr true
      // even when nothing is added.
      if (this.anyAttr == null) {
        this.anyAttr = new List<XBAttributeBase>();
      }
      return this.anyAttr;
    }

    public bool isSetAnyAttr() {
      return anyAttr != null;
    }

    public void unsetAnyAttr() {
      this.anyAttr = null;
    }

    /// <summary>
    /// There is no setter; callers change the list returned by the getter.
    /// </summary>
    public IList<XBAttributeBase> AnyAttr {
      get { return getAnyAttr(); }
    }
    protected IList<XBAttributeBase> anyAttr;

    public string getMixedContent() {
      return this.mixedContent;
    }

    public void setMixedContent(string value) {
      this.mixedContent = value;
    }

//CONTENT TYPE: CT_MIXED
    public AnyType() {

    }

    protected bool elementEmpty;

    public string MixedContent {
      get { return getMixedContent(); }
      set { setMixedContent(value); }
    }
    protected string mixedContent;

    //		---------------------------------------------------
    //		Methods for the elements of the current content model group.
    //		---------------------------------------------------


    ///<summary>
    /// validateAttrs function.
    /// <p> parameters:
    /// @param attrPresenceFlags [0]-anyAttr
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
    /// @param attrPresenceFlags [0]-anyAttr
    /// @param xbContext XBContext
    /// @return True is attribute is decoded successfully
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      // Every non-xsi, non-xmlns attribute is kept in document order; the return value tells the
      // caller it was taken.
      getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
      return true;
    }

    ///<summary>
    /// encodeAttrs function.
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      if (anyAttr != null) {
        encoder.encodeAttrs(anyAttr);
      }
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
        // The whole inner content is read as one string, child markup included, so it can be
        // written back unchanged.
        mixedContent = XMLStreamHelper.readContent(reader);
      } catch ( System.Xml.XmlException e ) {
        throw new XBException(e.ToString(), e);
      }

      // Always false; content is taken as a whole, so no elements are left for the caller.
      return false;
    }

    ///<summary>
    /// encodeContent function.
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Written without escaping, so mixedContent must already be well-formed XML text or the
      // output document breaks.
      encoder.encodeCharsNoEscaping(mixedContent);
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
      // Kept attributes may repeat a name, so the encoder checks uniqueness before they are
      // written.
      encoder.enableUniqueAttrChecking();
      encodeAttrs(encoder, xbContext);

      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }

      encodeContent(encoder, xbContext);
    }
  } //class AnyType
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V7.XML
