/*
 * Maps an XML complex type with two required child elements, ORTNR then SITZ, to and from this
 * object. decode reads the start tag, records whether the element is empty, passes non-xsi,
 * non-namespace attributes to decodeAttr (which takes none), and then calls decodeContent to read
 * the children in schema order. The elementEmpty flag is set by decode and read by decodeContent,
 * so decodeContent relies on decode running first on the same reader position. encode writes an
 * optional xsi:type and then either xsi:nil or the two children. createObject picks this class or
 * one of two derived classes from a qualified type name.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using System;
  using com.objsys.xbinder.runtime;
  using System.Xml;

  // Object wrapping DKZ06_E_Typ complex type.
  public class DKZ06_E_Typ : XBComplexType
  {
    // Indicates whether or not the element is empty.
    protected bool elementEmpty;

    // Qualified type name for this type.
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ06_E_Typ");
    // Particle definition array.
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORTNR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "SITZ")
    };

    // Element/attribute fields.
    protected XBNillableElem<String> oRTNR;
    /// <summary>
    /// Unlike oRTNR, SITZ has no not-set guard, so the getter and property return whatever is
    /// stored, null included.
    /// </summary>
    protected String sITZ;

    // Creates an object of this type or of one of its derived types.
    public static DKZ06_E_Typ createObject(XBQualifiedName type)
    {
      // A null type means no xsi:type was present, so the base class is built; the two derived
      // names map to their classes, and any other name throws XBValidationException.
      if (type == null || type.equals(XSD_TYPE))
        return new DKZ06_E_Typ();
      if (type.equals(FI_DKZ06_E_Typ.XSD_TYPE))
        return new FI_DKZ06_E_Typ();
      if (type.equals(ZW_DKZ06_E_Typ.XSD_TYPE))
        return new ZW_DKZ06_E_Typ();
      throw new XBValidationException("unknown type:" + type);
    }

    /// <summary>
    /// Throws instead of returning null when ORTNR was never set; call isSetORTNR first to test
    /// without an exception.
    /// </summary>
    public XBNillableElem<String> getORTNR()
    {
      if (oRTNR == null)
        throw new XBException("field oRTNR not set");
      return oRTNR;
    }

    public bool isSetORTNR()
    {
      return oRTNR != null;
    }

    public void setORTNR(XBNillableElem<String> value)
    {
      this.oRTNR = value;
    }

    /// <summary>
    /// Behaves like the get/set pair; assigning null makes the field count as unset again.
    /// </summary>
    public XBNillableElem<String> ORTNR
    {
      get
      {
        if (this.oRTNR == null)
          throw new XBException("field oRTNR not set");
        return this.oRTNR;
      }
      set
      {
        this.oRTNR = value;
      }
    }

    public String getSITZ()
    {
      return sITZ;
    }

    public void setSITZ(String value)
    {
      this.sITZ = value;
    }

    public String SITZ
    {
      get
      {
        return this.sITZ;
      }
      set
      {
        this.sITZ = value;
      }
    }


    /// <summary>
    /// The type declares no attributes, so there is nothing to check; decode passes null flags.
    /// </summary>
    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
      // Nothing to validate.
    }


    // Decode attributes.
    protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      // Returning false means the attribute was not consumed; decode ignores this result, so
      // unknown attributes raise no error.
      return false;
    }

    // Encode attributes.
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    // Decode element content.
    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool more;
        // For an empty element such as <DKZ06/>, no read is attempted, and the required-content
        // branch below throws XBOccurrencesException(0).
        if (elementEmpty)
          more = false;
        else
          more = XMLStreamHelper.moveToContentElement(reader);
        // Content model contains no wildcards.
        if (more)
        {
          String localName = null;
          String ns = null;
          localName = reader.LocalName;
          ns = reader.NamespaceURI;

          // oRTNR element.
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
          {
            // A fresh wrapper is built on each decode, and xsi:nil is read before the text so the
            // nil rule can be checked against it.
            oRTNR = new XBNillableElem<String>();
            oRTNR.isNilled = XMLStreamHelper.isElementNilled(reader);
            xbContext.decodeSchemaLocationAttrs(reader);
            String text = reader.ReadString();

            // A nilled ORTNR must have empty text; any characters throw. Otherwise the text goes
            // through FBZiffer5 validation.
            if (oRTNR.isNilled)
            {
              if (text.Length != 0)
                throw new XBException("nilled element contains content");
            }
            else
              oRTNR.elemValue = FBZiffer5.decode(text, xbContext);
            // Advances to the next element and refreshes localName and ns, so the SITZ test
            // compares against the sibling and not ORTNR.
            more = XMLStreamHelper.moveToContentElement(reader);
            if (more)
            {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else
          {
            // ORTNR must come first; any other first element is rejected.
            if (more)
              throw new XBUnexpectedElementException(ns, localName);
            else
              throw new XBOccurrencesException(0, "oRTNR");
          }

          // sITZ element.
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String text = reader.ReadString();

            sITZ = FBString100.decode(text, xbContext);
            more = XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            // more is false when ORTNR was the last child. For example, <X><ORTNR>…</ORTNR></X>
            // ends here with XBOccurrencesException(0, "sITZ").
            if (more)
              throw new XBUnexpectedElementException(ns, localName);
            else
              throw new XBOccurrencesException(0, "sITZ");
          }

          // If more elements are left, unexpected data was found.
          if (decodeAllContent && more)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        // Required content missing.
        else
          throw new XBOccurrencesException(0);

        // This is true only when decodeAllContent is false and more siblings follow, which lets a
        // caller keep reading.
        return more;
      }
      catch(XmlException xmle)
      {
        // Reader errors are rethrown as XBException with the XmlException kept as the inner
        // exception.
        throw new XBException(xmle.ToString(), xmle);
      }
    }

    // Encode element content.
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      String content;

      // The check runs before ORTNR's start tag is written, so a missing ORTNR produces no
      // half-written child.
      if (oRTNR == null)
        throw new XBException("field oRTNR not set");

      // oRTNR element.
      encoder.encodeStartElement("ORTNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      if (oRTNR.isNilled)
      {
        // A nilled ORTNR becomes an empty element carrying xsi:nil="true"; elemValue is not
        // written.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        content = FBZiffer5.encode(this.oRTNR.elemValue, xbContext);
        encoder.encodeChars(content);
      }
      encoder.encodeEndElement();

      // sITZ element.
      encoder.encodeStartElement("SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // sITZ is passed to FBString100.encode as stored, with no not-set check here.
      content = FBString100.encode(this.sITZ, xbContext);
      encoder.encodeChars(content);
      encoder.encodeEndElement();

    }


    // Decode attributes/element content for type DKZ06_E_Typ.
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // elementEmpty is recorded while the reader is still on the element node, before the loop
      // below moves it onto attributes.
      base.decodeNamespaces(reader);

      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
      {
        String value = reader.Value;
        String ns = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

        // Attributes in the XML Schema instance namespace and namespace declarations are skipped;
        // xsi:nil arrives through isNilled instead.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
         && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, ns, prefix, value, null, xbContext);
        }
      }

      validateAttrs(null);

      // If element is nilled we're done.
      if (isNilled)
      {
        // A nilled element must be empty. Content decoding is skipped, so both fields stay unset.
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }

      // With decodeAllContent set to true, any element after SITZ throws
      // XBUnexpectedElementException.
      decodeContent(reader, xbContext, true);
    }

    // Encode type DKZ06_E_Typ into xml document.
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      // xsi:type is written only when the declared type is given and differs, so a reader's
      // createObject can choose the right class.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        // With ignoreContent, only xsi:nil="true" is written, and the ORTNR not-set check in
        // encodeContent is never reached.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        encodeContent(encoder, xbContext);
      }

    }
  }
}
