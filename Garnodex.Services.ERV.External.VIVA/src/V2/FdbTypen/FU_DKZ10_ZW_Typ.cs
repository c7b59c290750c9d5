/*
 * Binds a schema type with three child elements, DATVON, DATBIS and VSBEIDE, to string fields and
 * converts them to and from XML through the XBinder runtime. decode handles namespaces and
 * attributes, then hands the reader to decodeContent, which requires all three children once each
 * in that order. DATBIS may be marked xsi:nil and is held in an XBNillableElem that records either
 * the nil flag or the text. VSBEIDE text passes through FBGross1 in both directions. encodeContent
 * writes the same order back, and elementEmpty carries the empty-element state from decode to
 * decodeContent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
public class FU_DKZ10_ZW_Typ
    : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_ZW_Typ");
    
    /// <summary>
    /// Expected child names in document order; decodeContent uses index 0 for DATVON, 1 for DATBIS
    /// and 2 for VSBEIDE.
    /// </summary>
    protected static Object[] particleInfo =
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
    };
    

    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent sees no children and
    /// throws XBOccurrencesException, because DATVON is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Plain string with no set check: unlike DATBIS, reading it never throws, and it returns null
    /// while unset.
    /// </summary>
    protected String dATVON;
    /// <summary>
    /// Null means DATBIS was never set, and encodeContent rejects that; a non-null wrapper with
    /// isNilled true stands for an explicit xsi:nil element.
    /// </summary>
    protected XBNillableElem<System.String> dATBIS = null;
    protected String vSBEIDE;

    public System.String getDATVON()
    {
        return dATVON;
    }
    public void setDATVON(System.String value)
    {
        dATVON = value;
    }

    public System.String DATVON
    {
        get { return dATVON; }
        set { dATVON = value; }
    }

    /// <summary>
    /// Throws XBException when DATBIS is unset; use isSetDATBIS to test without an exception.
    /// </summary>
    public XBNillableElem<System.String> getDATBIS()
    {
        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
        return dATBIS;
    }

    public bool isSetDATBIS()
    {
        return (dATBIS != null);
    }
    public void setDATBIS(XBNillableElem<System.String> value)
    {
        dATBIS = value;
    }

    public XBNillableElem<System.String> DATBIS
    {
        get {
            if (dATBIS == null) {
                throw new XBException("field dATBIS not set");
            }
            return dATBIS; }
        set { dATBIS = value; }
    }

    public System.String getVSBEIDE()
    {
        return vSBEIDE;
    }
    public void setVSBEIDE(System.String value)
    {
        vSBEIDE = value;
    }

    public System.String VSBEIDE
    {
        get { return vSBEIDE; }
        set { vSBEIDE = value; }
    }




    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
                                      bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// All three children are required, once each and in order. A missing child gives
    /// XBOccurrencesException with the field name when content has ended, or
    /// XBUnexpectedElementException when another element stands in its place. Example: DATVON
    /// followed directly by VSBEIDE fails at the DATBIS check, and the exception names VSBEIDE.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            String s;
            bool moreContent;

            if (elementEmpty) {
                moreContent = false;
            } else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }

            //'DATVON'
            if (moreContent)
            {
                String localName = null, namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The element text is read and passed through XBSimpleType.whitespaceCollapse
                    // before it is stored.
                    s = reader.ReadString();
                    s = XBSimpleType.whitespaceCollapse(s);
                    dATVON = s;
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "dATVON");
                    }
                }

                //'DATBIS'
                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[1], namespaceURI, localName))
                {
                    // A fresh wrapper is made on each decode; the nil flag is read from the reader
                    // before ReadString consumes the element.
                    dATBIS = new XBNillableElem<System.String>();
                    dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                    xbContext.decodeSchemaLocationAttrs(reader);
                    s = reader.ReadString();
                    // A nilled DATBIS must be empty: any text, even whitespace, has a nonzero
                    // length and throws, and elemValue stays unset. Otherwise the text is
                    // collapsed and stored.
                    if (dATBIS.isNilled) {
                        if (s.Length != 0) {
                            throw new XBException("nilled element contains content");
                        }
                    } else {
                        s = XBSimpleType.whitespaceCollapse(s);
                        dATBIS.elemValue = s;
                    }
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                    if (moreContent) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                }

                //'VSBEIDE'
                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[2], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    s = reader.ReadString();
                    // The next element's name is not read after VSBEIDE because no further child
                    // is expected; any leftover element is reported below from the reader itself.
                    vSBEIDE = FBGross1.decode(s, xbContext);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }
                }

                // decode always passes decodeAllContent as true, so an element after VSBEIDE makes
                // decoding fail.
                if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

            } else {
                // An element with no children fails here, before any field is read.
                throw new XBOccurrencesException(0);
            }

            return moreContent;
        }
        catch (XmlException xe)  {
            throw new XBException(xe.ToString(), xe);
        }
    }

    /// <summary>
    /// Writes DATVON, DATBIS and VSBEIDE in decode's order. DATVON has no set check, while a null
    /// DATBIS throws after DATVON has already been written to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String s = dATVON;
        encoder.encodeChars(s);
        encoder.encodeEndElement();
        if (dATBIS == null) {
            throw new XBException("field dATBIS not set");
        }
        encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // An explicitly nilled DATBIS is written as an element carrying xsi:nil="true" and no
        // text; otherwise its elemValue becomes the text.
        if (dATBIS.isNilled) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            s = dATBIS.elemValue;
            encoder.encodeChars(s);
        }
        encoder.encodeEndElement();
        encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        // VSBEIDE is written through FBGross1.encode, the counterpart of the FBGross1.decode call
        // in decodeContent.
        s = FBGross1.encode(vSBEIDE, xbContext);
        encoder.encodeChars(s);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads attributes from the current node, skipping those in the XML Schema instance and xmlns
    /// namespaces; decodeAttr accepts none, and its false result is ignored.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrExists = reader.MoveToFirstAttribute();
             attrExists; attrExists = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String attrNS = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

                decodeAttr(attrName, attrNS, attrPrefix, value, null, xbContext);
            }
        }

        // Check the the attribute set is valid.
        validateAttrs(null);

        // A nilled element is only checked for emptiness; the fields keep their previous values.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
        } else {
            decodeContent(reader, xbContext, true);
        }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);

        // xsi:type is written only when the declared element type is non-null and differs from
        // this type's name.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // ignoreContent writes xsi:nil="true" in place of the children, so the DATBIS check in
        // encodeContent does not run.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }

}
} //namespace
