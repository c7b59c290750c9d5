/*
 * Binds an element with two required text children, CODE and TEXT, to a pair of string properties
 * and reads or writes them as XML. decode handles namespaces and skips XML Schema instance and
 * namespace-declaration attributes. For a non-nilled element it then calls decodeContent, which
 * demands CODE followed by TEXT and nothing after. encode mirrors this: it writes xsi:type when
 * the declared type differs, then either xsi:nil or both children through encodeContent. Neither
 * value gets any whitespace processing on decode, so the text is stored exactly as read.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenResponse
{
  public class CODE_TEXT_Typ : XBComplexType {
    /**
     * XML qualified name for this type.
     */
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "CODE_TEXT_Typ");


    protected bool elementEmpty;


    /// <summary>
    /// Text of CODE as ReadString returned it, with no trimming or collapsing.
    /// </summary>
    protected string cODE;


    public string getCODE() {
      return cODE;
    }

    public void setCODE(string value) {
      cODE = value;
    }

    public string CODE {
      get { return cODE; }
      set { cODE = value; }
    }

    protected string tEXT;


    public string getTEXT() {
      return tEXT;
    }

    public void setTEXT(string value) {
      tEXT = value;
    }

    public string TEXT {
      get { return tEXT; }
      set { tEXT = value; }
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
    /// Index 0 is matched against CODE and index 1 against TEXT, so reordering these entries
    /// changes which field each child lands in.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "CODE"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse", "TEXT"),
    };

    protected virtual bool decodeContent(
      XmlTextReader reader, XBContext xbContext, bool decodeAllContent
    ) {
      try {
        bool moreContent;
        // An empty element yields false here and then the occurrences error, since CODE and TEXT
        // are both required.
        if (elementEmpty) moreContent = false;
        else moreContent = XMLStreamHelper.moveToContentElement(reader);
        if (moreContent) {
          string localName = reader.LocalName;
          string namespaceUri = reader.NamespaceURI;

          // After CODE is read, the reader advances and the name pair is refreshed, so the TEXT
          // match below compares against the next element and not CODE again.
          if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _value = reader.ReadString();

            cODE = _value;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
            if (moreContent) {
              localName = reader.LocalName;
              namespaceUri = reader.NamespaceURI;
            }
          }
          else {
          // Tells a wrong element, which raises an unexpected-element error, apart from missing
          // children, which raise an occurrences error naming the field.
          if (moreContent)
            throw new XBUnexpectedElementException(namespaceUri, localName);
          else
            throw new XBOccurrencesException(0, "cODE");
          }

          if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            string _value = reader.ReadString();

            tEXT = _value;

            moreContent = XMLStreamHelper.moveToContentElement(reader);
          }
          else {
          if (moreContent)
            throw new XBUnexpectedElementException(namespaceUri, localName);
          else
            throw new XBOccurrencesException(0, "tEXT");
          }

        // decode always passes true, so for example CODE, TEXT and then a third element X fails on
        // X. A caller passing false instead gets true back with the reader on X.
        if (decodeAllContent && moreContent)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

        } else {
          throw new XBOccurrencesException(0);
        }

        return moreContent;
      }
      catch (XmlException ex) {
        // An XmlException from the reader is wrapped in XBException, with the original kept as the
        // inner exception.
        throw new XBException(ex.ToString(), ex);
      }
    }

    protected virtual void encodeContent(
      XBXmlEncoder encoder, XBContext xbContext
    ) {
        // CODE is written before TEXT, the order decodeContent requires when the output is read
        // back.
        encoder.encodeStartElement("CODE", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        
        string _value = cODE;
        encoder.encodeChars(_value);
        encoder.encodeEndElement();
        encoder.encodeStartElement("TEXT", _veraenderungenUrkundenResponse.NS_URI, _veraenderungenUrkundenResponse.NS_PREFIX);
        
        _value = tEXT;
        encoder.encodeChars(_value);
        encoder.encodeEndElement();

    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Taken while the reader is still on the element node, before the attribute loop moves it
        // onto attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
          string _attrValue = reader.Value;
          string _attrNs = reader.NamespaceURI;
          string _attrName = reader.LocalName;
          string _attrPrefix = reader.Prefix;

          if (_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
              _attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
            continue;                 // Ignore
          }
          decodeAttr(_attrName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
        }

        validateAttrs(null);

        // For a nilled element the content must be empty, and cODE and tEXT are left as they were.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement(reader);
        }
        else {
          decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // A null elemDeclType writes no xsi:type, while a differing declared type writes this
        // type's name.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);

        encodeAttrs(encoder, xbContext);

        if (ignoreContent) {
          // Nil replaces the content entirely, so neither CODE nor TEXT is written.
          encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
          encodeContent(encoder, xbContext);
        }
    }
  }
}
