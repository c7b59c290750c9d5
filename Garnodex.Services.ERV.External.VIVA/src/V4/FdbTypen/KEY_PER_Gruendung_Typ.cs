/*
 * Binds a schema complex type holding one required child element, PNRneu, whose text is converted
 * by FBZifferGenau3 when read and when written. decode handles namespace declarations and
 * attributes, then either checks that a nilled element is empty or calls decodeContent, which
 * requires exactly one PNRneu child and nothing after it. encode writes namespaces, an xsi:type
 * attribute when the declared type differs, and then either xsi:nil or the PNRneu child. The
 * caller writes the surrounding start and end tags.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

  /** XMLSchema type KEY_PER_Gruendung_Typ */
  public class KEY_PER_Gruendung_Typ : XBComplexType {
    /// <summary>
    /// encode compares this schema name with the declared element type to decide whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY_PER_Gruendung_Typ");

    /// <summary>
    /// Expected child names in schema order; decodeContent matches the reader's current element
    /// against entry 0.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PNRneu")
    };

    /// <summary>
    /// decode sets this before it calls decodeContent. When it is true, decodeContent finds no
    /// child and throws, because PNRneu is required.
    /// </summary>
    protected bool elementEmpty;

    /** Element pNRneu maps to type FBZifferGenau3 */
    protected String pNRneu;

    public  String getPNRneu() {
      return pNRneu;
    }

    public void setPNRneu(String value) {
      this.pNRneu = value;
    }

    /** Gets or sets element pNRneu */
    public String PNRneu {
      get {
        return pNRneu;
      }
      set {
        this.pNRneu = value;
      }
    }


    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// The type declares no attributes, so this returns false for every attribute and decode
    /// carries on without storing anything.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// With decodeAllContent true, any element after PNRneu throws, so a normal return is always
    /// false. A missing or wrongly named first child also throws.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try 
      {
        bool more;

        if (elementEmpty) {
          more = false;
        }
        else {
          // The result is used as whether another child element is available to read.
          more = XMLStreamHelper.moveToContentElement(reader);
        }

        if (more) {
          System.String localName = null, namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            // The element's text is read as a string and then converted by FBZifferGenau3.decode
            // before it is stored.
            System.String pNRneu_str = reader.ReadString();
            pNRneu = FBZifferGenau3.decode(pNRneu_str, xbContext);
            more = XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            if (more) {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            }
            else {
              throw new XBOccurrencesException(0, "pNRneu");
            }
          }
          if (decodeAllContent && more) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException(0);
        }
        return more;
      }
      catch (System.Xml.XmlException e) {
        // XML parser errors are rewrapped so that callers deal with a single exception type.
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      System.String pNRneu_str = FBZifferGenau3.encode(pNRneu, xbContext);
      encoder.encodeChars(pNRneu_str);
      encoder.encodeEndElement();
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
    {
      base.decodeNamespaces(reader);
      // The flag is recorded before the attribute loop moves the reader onto attributes;
      // decodeContent reads this flag rather than the reader.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
        String text = reader.Value;
        String ns = reader.NamespaceURI;
        String name = reader.LocalName;
        String prefix = reader.Prefix;
        // Namespace declarations were already handled by decodeNamespaces, and xsi attributes are
        // about typing and nil, so neither goes to decodeAttr.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) 
          continue;
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
      validateAttrs(null);

      // A nilled element must carry no content, so its child is not decoded.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      // A null elemDeclType suppresses xsi:type, as it does for children that ZWL_Gruendung_Typ
      // encodes with null.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        // With ignoreContent, only xsi:nil="true" is written and PNRneu is left out.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        encodeContent(encoder, xbContext);
      }
    }
  }
}
