/*
 * Maps one message record of three required text values between XML and an object. decode records
 * whether the element is empty and passes each attribute outside the xsi and xmlns namespaces to
 * decodeAttr. It then either asserts that a nilled element is empty or calls decodeContent, which
 * reads Kategorie, Id and Text strictly in schema order. encode writes namespaces, adds xsi:type
 * when the declared type differs, and then writes either xsi:nil or the three children through
 * encodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

//
// Source file: Firmenbuch/FBErv_V1_0_CST_BaseTypes.cs
//

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbErgebnis {
public class FBErgebnis_ELEM_Meldung : XBComplexType {
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis_ELEM_Meldung");
  /// <summary>
  /// Qualified names of the children in the order decodeContent demands them: index 0 is Kategorie,
  /// 1 is Id and 2 is Text, and each branch tests its own index.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Kategorie"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Id"), 
    new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Text")
  };

  /// <summary>
  /// decode sets this before it visits any attribute; when it is true, decodeContent does not move
  /// the reader at all.
  /// </summary>
  protected bool elementEmpty;

  protected String kategorie;

  public String getKategorie () {
    return kategorie;
  }

  public void setKategorie (String value) {
    this.kategorie = value;
  }

  public String Kategorie {
    get {
      return kategorie;
    }
    set {
      this.kategorie = value;
    }
  }

  protected String id;

  public String getId () {
    return id;
  }

  public void setId (String value) {
    this.id = value;
  }

  public String Id {
    get {
      return id;
    }
    set {
      this.id = value;
    }
  }

  protected String text;

  public String getText () {
    return text;
  }

  public void setText (String value) {
    this.text = value;
  }

  public String Text {
    get {
      return text;
    }
    set {
      this.text = value;
    }
  }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returns false for every attribute, and decode ignores the result, so any attribute outside
    /// the xsi and xmlns namespaces is read and dropped.
    /// </summary>
    protected virtual bool decodeAttr (String name, String ns, String prefix,
                                String text, bool[] _attrPresenceFlags,
                                XBContext xbContext) {
    return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Each of the three children is required once and in order; isLastElement holds the result of
    /// moveToContentElement, and while it is true elemName and elemNs name the element under the
    /// reader. For input with Kategorie then Text, the Id test sees Text with isLastElement true
    /// and throws XBUnexpectedElementException for Text.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool isLastElement;
            // An empty element such as <Meldung/> has no children to move to, so the flag starts
            // false and the outer else throws XBOccurrencesException(0).
            if (elementEmpty) {
              isLastElement = false;
            } else {
              isLastElement = XMLStreamHelper.moveToContentElement (reader);
            }

            if (isLastElement) {
                String elemName;
                String elemNs;
                elemName = reader.LocalName;
                elemNs = reader.NamespaceURI;

              // start Kategorie

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[0], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_kategorie;
                    {
                        // The text is taken as read, with no whitespace collapsing and no length
                        // check.
                        val_kategorie = reader.ReadString();
                    }

                    this.kategorie = val_kategorie;

                    // Advancing past the value lets the next branch see the following sibling;
                    // elemName and elemNs are refreshed only when one exists.
                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                } else {
                    if (isLastElement) {
                        throw new XBUnexpectedElementException (elemNs, elemName);
                    } else {
                        throw new XBOccurrencesException (0, "kategorie");
                    }
                }

              // end Kategorie
              // start Id

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[1], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_id;
                    {
                        val_id = reader.ReadString();
                    }

                    this.id = val_id;

                    isLastElement = XMLStreamHelper.moveToContentElement (reader);

                    if (isLastElement) {
                        elemName = reader.LocalName;
                        elemNs = reader.NamespaceURI;
                    }
                } else {
                    if (isLastElement) {
                        throw new XBUnexpectedElementException (elemNs, elemName);
                    } else {
                        throw new XBOccurrencesException (0, "id");
                    }
                }

              // end Id
              // start Text

                if (isLastElement && XBQualifiedName.namesMatch(
                        (XBQualifiedName)particleInfo[2], elemNs, elemName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    String val_text;
                    {
                        val_text = reader.ReadString();
                    }

                    this.text = val_text;

                    // Text is the last particle, so the names are not refreshed; the check after
                    // the block reads them straight from the reader.
                    isLastElement = XMLStreamHelper.moveToContentElement (reader);
                } else {
                    if (isLastElement) {
                        throw new XBUnexpectedElementException (elemNs, elemName);
                    } else {
                        throw new XBOccurrencesException (0, "text");
                    }
                }

              // end Text
            } else {
              throw new XBOccurrencesException (0);
            }

            // decode passes true, so any element left after Text, such as a second Kategorie, is
            // rejected here.
            if ((decodeAllContent) && (isLastElement)) {
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }

            return isLastElement;

        } catch (XmlException e) {
            throw new XBException (e.ToString (), e);
        }
    }

    /// <summary>
    /// Writes all three children unconditionally in schema order, with no presence check on the
    /// fields.
    /// </summary>
    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

      // start Kategorie

        encoder.encodeStartElement(
                "Kategorie", 
                _ErvFdbErgebnis.NS_URI,
                _ErvFdbErgebnis.NS_PREFIX);

              String val_kategorie = kategorie;

              encoder.encodeChars (val_kategorie);

        encoder.encodeEndElement ();

      // end Kategorie
      // start Id

        encoder.encodeStartElement(
                "Id", 
                _ErvFdbErgebnis.NS_URI,
                _ErvFdbErgebnis.NS_PREFIX);

              String val_id = id;

              encoder.encodeChars (val_id);

        encoder.encodeEndElement ();

      // end Id
      // start Text

        encoder.encodeStartElement(
                "Text", 
                _ErvFdbErgebnis.NS_URI,
                _ErvFdbErgebnis.NS_PREFIX);

              String val_text = text;

              encoder.encodeChars (val_text);

        encoder.encodeEndElement ();

      // end Text
    }

    public virtual void decode (XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);

        // Recorded before the attribute loop, because moving onto attributes changes the current
        // node and emptiness belongs to the element node.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

        for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {

            String attrValue = reader.Value;

            String attrNs = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;

            if ((attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) // xsi:type, not used here
             || (attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) { // xmlns:prefix, not used here
                // skip
            } else {
                 decodeAttr (attrName, attrNs, attrPrefix, attrValue, null, xbContext);
            }
        }

        validateAttrs (null);

        // A nilled element must have no content, so decodeContent is skipped and the fields keep
        // their previous values.
        if (isNilled) {
          XMLStreamHelper.assertEmptyElement(reader);
        } else {
          decodeContent (reader, xbContext, true); // new decoder, all content is ours
        }
    }

    /// <summary>
    /// Writes no start or end tag of its own; the caller opens and closes the element around it, as
    /// FBMetadaten_CC.encode does for its root.
    /// </summary>
    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
            XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);

        if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        }

        encodeAttrs (encoder, xbContext);

        // With ignoreContent the element is marked xsi:nil="true" and no children are written,
        // which matches the isNilled path in decode.
        if (ignoreContent == true) {
            encoder.encodeAttr (
                    "nil",
                    "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi",
                    "true"
                    );
        } else {
          encodeContent (encoder, xbContext);
        }
    }
}
}
