/*
 * Holds the three text children FNR, STICHTAG and UMFANG of the request element and converts them
 * to and from XML. decode first reads namespace declarations and attributes. It then either checks
 * that a nilled element is empty or calls decodeContent, which expects the three children in
 * exactly that order, each required once. encode writes namespaces, an xsi:type when the caller
 * declared a different type, and then either an xsi:nil attribute or the three children via
 * encodeContent. The attribute hooks are empty virtuals, so this type reads and writes no
 * attributes of its own while subclasses can add them.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.IWG.V1.auszugRequest_v1
{
  public class AUSZUG_V1_REQUEST_ELEM : XBComplexType {
    /**
     * XML qualified name for this type.
     */
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest", "AUSZUG_V1_REQUEST_ELEM");


    protected bool elementEmpty;


    /// <summary>
    /// Holds the text of FNR exactly as ReadString returned it, since only STICHTAG is passed
    /// through whitespaceCollapse on decode.
    /// </summary>
    protected string fNR;


    public string getFNR() {
      return fNR;
    }

    public void setFNR(string value) {
      fNR = value;
    }

    public string FNR {
      get { return fNR; }
      set { fNR = value; }
    }

    /// <summary>
    /// On decode this value goes through XBSimpleType.whitespaceCollapse before it is stored, which
    /// FNR and UMFANG do not.
    /// </summary>
    protected string sTICHTAG;


    public string getSTICHTAG() {
      return sTICHTAG;
    }

    public void setSTICHTAG(string value) {
      sTICHTAG = value;
    }

    public string STICHTAG {
      get { return sTICHTAG; }
      set { sTICHTAG = value; }
    }

    protected string uMFANG;


    public string getUMFANG() {
      return uMFANG;
    }

    public void setUMFANG(string value) {
      uMFANG = value;
    }

    public string UMFANG {
      get { return uMFANG; }
      set { uMFANG = value; }
    }


    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }


    protected virtual bool decodeAttr(
      string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext
    ) {
      return false;
    }
    protected virtual void encodeAttrs(
      XBXmlEncoder encoder, XBContext xbContext
    ) {
    }

    /// <summary>
    /// decodeContent matches children by index, so entry 0 must stay FNR, 1 STICHTAG and 2 UMFANG,
    /// the same order encodeContent writes them in.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest", "FNR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest", "STICHTAG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest", "UMFANG"),
    };

    protected virtual bool decodeContent(
      XmlTextReader reader, XBContext xbContext, bool decodeAllContent
    ) {
      try {
        bool moreContent;
        // For a self-closing element nothing is read, which leads straight to the occurrences
        // error below because all three children are required.
        if (elementEmpty) moreContent = false;
        else moreContent = XMLStreamHelper.moveToContentElement(reader);
        if (moreContent) {
          string localName = reader.LocalName;
          string namespaceUri = reader.NamespaceURI;

          // Each child is consumed in turn: after its text is read, the reader moves to the next
          // content element and the name pair is refreshed for the next match.
          if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _value = reader.ReadString();

            fNR = _value;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
            }
          }
          else {
          // A mismatched element reports the name it found, while running out of content reports
          // the missing field instead.
          if (moreContent)
            throw new XBUnexpectedElementException(namespaceUri, localName);
          else
            throw new XBOccurrencesException(0, "fNR");
          }

          if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _value = reader.ReadString();
            _value = XBSimpleType.whitespaceCollapse(_value);

            sTICHTAG = _value;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
            }
          }
          else {
          if (moreContent)
            throw new XBUnexpectedElementException(namespaceUri, localName);
          else
            throw new XBOccurrencesException(0, "sTICHTAG");
          }

          if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _value = reader.ReadString();

            uMFANG = _value;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
          }
          else {
          if (moreContent)
            throw new XBUnexpectedElementException(namespaceUri, localName);
          else
            throw new XBOccurrencesException(0, "uMFANG");
          }

        // With decodeAllContent true, as decode passes it, anything after UMFANG is an error; with
        // false the method returns true and the caller may read on.
        if (decodeAllContent && moreContent)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

        } else {
          throw new XBOccurrencesException(0);
        }

        return moreContent;
      }
      catch (XmlException ex) {
        throw new XBException(ex.ToString(), ex);
      }
    }

    protected virtual void encodeContent(
      XBXmlEncoder encoder, XBContext xbContext
    ) {
        // Writes the three children unconditionally, in the order decodeContent expects when
        // reading them back.
        encoder.encodeStartElement("FNR", _auszugRequest_v1.NS_URI, _auszugRequest_v1.NS_PREFIX);
        
        string _value = fNR;
        encoder.encodeChars(_value);
        encoder.encodeEndElement();
        encoder.encodeStartElement("STICHTAG", _auszugRequest_v1.NS_URI, _auszugRequest_v1.NS_PREFIX);
        
        _value = sTICHTAG;
        encoder.encodeChars(_value);
        encoder.encodeEndElement();
        encoder.encodeStartElement("UMFANG", _auszugRequest_v1.NS_URI, _auszugRequest_v1.NS_PREFIX);
        
        _value = uMFANG;
        encoder.encodeChars(_value);
        encoder.encodeEndElement();

    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Taken while the reader is still on the element node, before the attribute loop moves it
        // onto attribute nodes; decodeContent relies on it to skip reading content.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
          string _attrValue = reader.Value;
          string _attrNs = reader.NamespaceURI;
          string _attrName = reader.LocalName;
          string _attrPrefix = reader.Prefix;

          // Attributes in the XML Schema instance and xmlns namespaces never reach decodeAttr.
          if (_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
              _attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;                 // Ignore
          }
          decodeAttr(_attrName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
        }

        validateAttrs(null);

        // A nilled element must be empty, so its children are not read and the three fields keep
        // whatever values they had.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
          decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when the caller passed a declared type that differs from this
        // one; a null declared type writes none.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);

        encodeAttrs(encoder, xbContext);

        // xsi:nil="true" takes the place of the children, so encodeContent is not called.
        if (ignoreContent) {
          encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
          encodeContent(encoder, xbContext);
        }
    }

  }
}
