using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload {
  /// <summary>
  /// Root payload element: exactly one Einschreiter followed by exactly one Antragsdaten, both
  /// required for encoding and decoding.
  /// </summary>
  public class FBAntrag_ELEM : XBComplexType {
    // E L E M E N T S 

    public EinschreiterTyp getEinschreiter() {
      // Reading an unset field throws instead of returning null; call isSetEinschreiter first when
      // presence is unknown.
      if (einschreiter == null ) {
        throw new XBException("field einschreiter not set");
      }
      return this.einschreiter;
    }

    public bool isSetEinschreiter() {
      return einschreiter != null;
    }

    /// <summary>
    /// Accepts null, which marks the field unset again and makes a later encode throw.
    /// </summary>
    public void setEinschreiter(EinschreiterTyp value) {
      this.einschreiter = value;
    }

    /// <summary>
    /// Like getEinschreiter, throws while the field is unset rather than returning null.
    /// </summary>
    public AntragsdatenTyp getAntragsdaten() {
      if (antragsdaten == null ) {
        throw new XBException("field antragsdaten not set");
      }
      return this.antragsdaten;
    }

    public bool isSetAntragsdaten() {
      return antragsdaten != null;
    }

    public void setAntragsdaten(AntragsdatenTyp value) {
      this.antragsdaten = value;
    }

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8","FBAntrag_ELEM");

//CONTENT TYPE: CT_ELEMONLY
    public FBAntrag_ELEM() {

    }

    /// <summary>
    /// Order matters: index 0 must stay Einschreiter and index 1 Antragsdaten, because
    /// decodeContent matches them in that sequence.
    /// </summary>
    protected static object [] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Einschreiter"),
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragsdaten")
    };

    /// <summary>
    /// Set by decode before content is read; when true, decodeContent does not move the reader and
    /// fails at once because children are required.
    /// </summary>
    protected bool elementEmpty;

    // E L E M E N T S 

    public EinschreiterTyp Einschreiter {
      get { return getEinschreiter(); }
      set { setEinschreiter(value); }
    }
    protected EinschreiterTyp einschreiter;

    public AntragsdatenTyp Antragsdaten {
      get { return getAntragsdaten(); }
      set { setAntragsdaten(value); }
    }
    protected AntragsdatenTyp antragsdaten;

    //		---------------------------------------------------
    //		Methods for the elements of the current content model group.
    //		---------------------------------------------------


    ///<summary>
    /// validateAttrs function.
    /// <p> parameters:
    /// @param attrPresenceFlags [0]-antragsdaten[1]-einschreiter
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
    /// @param attrPresenceFlags [0]-antragsdaten[1]-einschreiter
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
      // XmlException from the reader is rethrown as XBException, so callers only need to handle
      // the runtime's exception type.
      try {
        bool elementsPresent;
        // An empty element has no children, so the check below rejects it before any child is
        // looked for.
        if ( elementEmpty ) elementsPresent = false;
        else elementsPresent = XMLStreamHelper.moveToContentElement(reader);

        String localName = null;
        String nsURI = null;
        if ( elementsPresent ) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        }
        else throw new XBOccurrencesException(0);

        // The first child must be Einschreiter; any other element, or none, is an error rather
        // than being skipped.
        if ( elementsPresent && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName) ) {
          einschreiter = new EinschreiterTyp();
          // Schema location attributes on the child are taken into the shared context before the
          // child decodes itself.
          xbContext.decodeSchemaLocationAttrs(reader);
          einschreiter.decode(reader, xbContext, false, false);
          // Moves to the next start element so the Antragsdaten check sees the sibling, not the
          // closing tag of Einschreiter.
          elementsPresent = XMLStreamHelper.moveToContentElement(reader);
          if ( elementsPresent ) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          if ( elementsPresent ) throw new XBUnexpectedElementException(nsURI, localName);
          throw new XBOccurrencesException(0, "einschreiter");
        }

        // Antragsdaten must follow directly; if it comes first, the Einschreiter check above has
        // already thrown.
        if ( elementsPresent && XBQualifiedName.namesMatch(particleInfo[1], nsURI, localName) ) {
          antragsdaten = new AntragsdatenTyp();
          xbContext.decodeSchemaLocationAttrs(reader);
          antragsdaten.decode(reader, xbContext, false, false);
          elementsPresent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if ( elementsPresent ) throw new XBUnexpectedElementException(nsURI, localName);
          throw new XBOccurrencesException(0, "antragsdaten");
        }
        //-------------------------
        //the content model is <xsd:sequence>, so it is complete. 
        //-------------------------
        if ( decodeAllContent && elementsPresent ) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        // True means an element follows the sequence; with decodeAllContent that case has already
        // thrown above.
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
      // Checks happen per field, so if antragsdaten is unset the Einschreiter element has already
      // been written when the exception is thrown.
      if ( einschreiter == null ) {
        throw new XBException("field einschreiter not set");
      }
      encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
      einschreiter.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if ( antragsdaten == null ) {
        throw new XBException("field antragsdaten not set");
      }
      encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
      antragsdaten.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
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
      // Namespace declarations must be read before attributes and content so that prefixes inside
      // them resolve.
      decodeNamespaces(reader);

      // Must run while the reader is still on the start tag; the attribute loop then moves the
      // reader onto the attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for ( bool isAttr = reader.MoveToFirstAttribute() ; isAttr ; isAttr = reader.MoveToNextAttribute() ) {
        String attrText = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrLocal = reader.LocalName;
        String attrPrefix = reader.Prefix;

        // xsi and xmlns attributes are skipped here; every other attribute goes to decodeAttr,
        // which in this class ignores it.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
          continue;  //these attributes should have been already processed.
        }
        decodeAttr(attrLocal, attrNS, attrPrefix, attrText, null, xbContext);
      }

      validateAttrs(null);

      // A nilled element must have no content, so the children are not decoded and stay unset.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Passing true makes any extra element after Antragsdaten an error.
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

      // xsi:type is written only when the declared type is given and differs from this type.
      if (elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);

      // With ignoreContent only xsi:nil is written; the required fields are not checked in that
      // case.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  } //class FBAntrag_ELEM

  /// <summary>
  /// Document codec that wraps the single FBAntrag root element and owns a context for
  /// whole-document reads and writes.
  /// </summary>
  public class FBAntrag_CC : XBDocumentCodec {
	  /// <summary>
	  /// Public and shared by decodeDocument and encodeDocument; callers can preset schema
	  /// locations on it before encoding.
	  /// </summary>
	  public XBContext _xbContext = new XBContext();    
    // E L E M E N T S 

    public FBAntrag_ELEM FBAntrag {
      get { return getFBAntrag(); }
      set { setFBAntrag(value); }
    }
    protected FBAntrag_ELEM fBAntrag;

//CONTENT TYPE: COMPLEX
    public FBAntrag_CC() {

    }

    protected static object [] particleInfo = {
        new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag")
    };

    protected bool elementEmpty;

    // E L E M E N T S 

    public FBAntrag_ELEM getFBAntrag() {
      if (fBAntrag == null ) {
        throw new XBException("field fBAntrag not set");
      }
      return this.fBAntrag;
    }

    public bool isSetFBAntrag() {
      return fBAntrag != null;
    }

    public void setFBAntrag(FBAntrag_ELEM value) {
      this.fBAntrag = value;
    }

    //		---------------------------------------------------
    //		Methods for the elements of the current content model group.
    //		---------------------------------------------------

    /// <summary>
    /// Decode method
    /// <br>
    /// <p> parameters:
    /// @param reader - XML stream
    /// @throws XBException
    /// </summary>
    public void decodeDocument(XmlTextReader reader) {
      // Positions the reader on the root element, which decode expects to be current.
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    /// <summary>
    /// Encode method
    /// <br>
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @throws XBException
    /// </summary>
    public void encodeDocument(XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }

    /// <summary>
    /// Decode method
    /// <br>
    /// <p> parameters:
    /// @param reader - XML stream
    /// @param xbContext XBContext
    /// @throws XBException
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Clears schema locations left over from an earlier document, so they are not carried into
      // this one.
      xbContext.clearSchemaLocationAttrs();

      try {
        bool elementPresent;

        String localName = null;
        String nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;

        // The root element is always taken as present; only its name is checked.
        elementPresent = true;  //the content model is <xsd:complexType>, so it is complete. 
        if ( elementPresent && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName) ) {
          fBAntrag = new FBAntrag_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBAntrag.decode(reader, xbContext, false, false);
          elementPresent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if ( elementPresent ) throw new XBUnexpectedElementException(nsURI, localName);
          throw new XBOccurrencesException(0, "fBAntrag");
        }
        // Any element after the root element is rejected.
        if ( elementPresent ) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      } catch ( System.Xml.XmlException e ) {
        throw new XBException(e.ToString(), e);
      }
    }

    /// <summary>
    /// Encode method
    /// <br>
    /// <p> parameters:
    /// @param encoder - XML encoder
    /// @param xbContext XBContext
    /// @throws XBException
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      if ( fBAntrag == null ) {
        throw new XBException("field fBAntrag not set");
      }
      encoder.encodeStartElement("FBAntrag", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
      // Schema location attributes are written only on the root element, right after its start
      // tag.
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBAntrag.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
  } //class FBAntrag_CC

  /// <summary>
  /// Namespace table for this payload: the V1_8 namespace is the default, and the other schema
  /// versions are bound to ns1 to ns4.
  /// </summary>
  public class _ErvFdbPayload {
    public static XBXmlNamespace [] namespaceContext = {
       new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_8"),
       new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),
       new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"),
       new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),
       new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_7"),
    };
    public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_8";
    /// <summary>
    /// Empty prefix: elements in NS_URI are written unqualified, under the default namespace
    /// declared above.
    /// </summary>
    public static readonly String NS_PREFIX = "";

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
  } // class _ErvFdbPayload
} // namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
